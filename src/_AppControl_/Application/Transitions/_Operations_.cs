/*
 * Turns Float32, Integer32, RGBA, Vector2, Vector3 and Quaternion values, and spreads of them,
 * into flat lists of float32 and back again. Each GetComponents writes a value's components in a
 * fixed order. The matching FromComponents reads them back from Starting Index and reports Next
 * Index as Starting Index plus the count it consumed, so several values packed into one list can
 * be read back one after another. The spread variants hand the work for each element to the static
 * members of their AdM type argument. They keep calling the element reader until Next Index
 * reaches the end of the list. Further members look up the transitions runtime service and tell
 * whether a type is marked for spherical interpolation.
 */
using System.Collections.Generic;
using System;
using VL.Core;
using Import = VL.Core.Import;
using System.Runtime.CompilerServices;
using VL.Core.CompilerServices;
using _CoreLibBasics_.System.Application;
using VL.Lib.Collections;
using _VL_Collections_.Collections.Spread;
using _CoreLibBasics_.Primitive.Integer32;
using _CoreLibBasics_.Color.RGBA;
using _CoreLibBasics_.Primitive.Float32;
using _CoreLibBasics_.Primitive.Object;
using _CoreLibBasics_._2D.Vector2;
using _CoreLibBasics_._3D.Vector3;
using _CoreLibBasics_._3D.Quaternion;
using _CoreLibBasics_.Primitive.Boolean;
using _CoreLibBasics_.Math.Ranges.Range;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Primitive;

namespace _AppControl_.Application.Transitions
{
public static class _Operations_
{
    /// <summary>
    /// Returns the transitions runtime registered at the app host.
    /// </summary>
    /// <param name="AppHost_In"></param>
    /// <param name="Transitions_Runtime_Out">Transitions manager</param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "JGtoSsyxCCxNKeEbTjFylJ")]
    [ShowCategoryAttribute(false)]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void GetTransitionsRuntime
    (
        [Import. Pin(Name="AppHost")]
        VL.Core.AppHost AppHost_In,
        [Import. Pin(Name="Transitions Runtime")]
        out TransitionsRuntime_C Transitions_Runtime_Out
    )
    {
        
        // Unlike CreateTransitionFactory, no default runtime is created here. The output is
        // whatever GetService yields for the host's services, so a TransitionsRuntime_C has to be
        // registered there for a usable result.
        _CoreLibBasics_.System.Application.IServiceProvider._Operations_. GetService
        ( 
            AppHost_In.Services,        out TransitionsRuntime_C service    );
        TransitionsRuntime_C runtime = service;
        Transitions_Runtime_Out = runtime;
        return;

    }

    /// <summary>
    /// Converts a <reference name="Float32"/> into a List of float32 with one element.
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Components_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "BeqnO18dTHTPmG3fLqO9X2")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("GetComponents (Float32)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static void GetComponents_Float32
    (
        [Import. Pin(Name="Input")]
        float Input_In,
        [Import. Pin(Name="Components")]
        out Spread<float> Components_Out
    )
    {
        
        {
            float input = Input_In;
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<float> builder = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(
                default(Spread<float>),
                1);
            builder.Add(input);
            
            Spread<float> fromValue;
            // The output comes from FromValue on the input alone and holds one element. For
            // example, 2.5 gives [2.5].
            _VL_Collections_.Collections.Spread._Operations_. FromValue(
                input,        out fromValue    );
            Spread<float> components = fromValue;
            Components_Out = components;
        }
        return;

    }

    /// <summary>
    /// Converts a <reference name="Integer32"/> into a List of float32 with one element.
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Components_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "G2CdfoAhVPYP1QW7twKvfA")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("GetComponents (Integer32)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void GetComponents_Integer32
    (
        [Import. Pin(Name="Input")]
        int Input_In,
        [Import. Pin(Name="Components")]
        out Spread<float> Components_Out
    )
    {
        
        {
            int input = Input_In;
            
            float asFloat;
            // The int is converted to float32 before it is wrapped, so 7 gives [7]. FromComponents
            // (Integer32) later turns it back with Round.
            _CoreLibBasics_.Primitive.Integer32._Operations_. ToFloat32(
                input,        out asFloat    );
            float value = asFloat;
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<float> builder = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(
                default(Spread<float>),
                1);
            builder.Add(value);
            
            Spread<float> fromValue;
            // As with Float32, the one-element output is built by FromValue from the converted
            // value.
            _VL_Collections_.Collections.Spread._Operations_. FromValue(
                value,        out fromValue    );
            Spread<float> components = fromValue;
            Components_Out = components;
        }
        return;

    }

    /// <summary>
    /// Converts a <reference name="RGBA"/> into a list of float32 with four elements follows [R,G,B,A]
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Components_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "KfypcVRK5HVPIPVA4KaPVf")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("GetComponents (RGBA)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void GetComponents_RGBA
    (
        [Import. Pin(Name="Input")]
        Stride.Core.Mathematics.Color4 Input_In,
        [Import. Pin(Name="Components")]
        out Spread<float> Components_Out
    )
    {
        
        {
            Stride.Core.Mathematics.Color4 input = Input_In;
            
            float red;
            float green;
            float blue;
            float alpha;
            // The colour is split into its four channels, and the builder below receives them in
            // R, G, B, A order. That order must match the indices 0 to 3 that FromComponents
            // (RGBA) reads.
            _CoreLibBasics_.Color.RGBA._Operations_. RGBA_Split(
                input,        out red,        out green,        out blue,        out alpha    );
            float r = red;
            float g = green;
            float b = blue;
            float a = alpha;
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<float> builder = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(
                default(Spread<float>),
                4);
            builder.Add(r);
            builder.Add(g);
            builder.Add(b);
            builder.Add(a);
            
            Spread<float> cons;
            // The committed builder holds four elements. For example, a channel set of 1, 0.5, 0,
            // 1 yields [1, 0.5, 0, 1].
            _VL_Collections_.Collections.Spread._Operations_. Cons(
                builder.Commit(),        out cons    );
            Spread<float> components = cons;
            Components_Out = components;
        }
        return;

    }

    /// <summary>
    /// Convert one or more lists of float32 values into a single <reference name="Float32"/>
    /// </summary>
    /// <param name="Components_In"></param>
    /// <param name="Starting_Index_In"></param>
    /// <param name="Output_Out"></param>
    /// <param name="Next_Index_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "QkSzwTIXdxQNl5XiIhqhni")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("FromComponents (Float32)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void FromComponents_Float32
    (
        [Import. Pin(Name="Components")]
        Spread<float> Components_In,
        [Import. Pin(Name="Starting Index")]
        int Starting_Index_In,
        [Import. Pin(Name="Output")]
        out float Output_Out,
        [Import. Pin(Name="Next Index")]
        out int Next_Index_Out
    )
    {
        
        {
            Spread<float> components = Components_In;
            int index = Starting_Index_In;
            float defaultValue = default;
            float slice;
            // A single element is read at Starting Index, with 0 given to GetSlice as the default
            // value. How an index outside the list is treated is left to GetSlice.
            _VL_Collections_.Collections.Spread._Operations_. GetSlice(
                components,        defaultValue,        index,        out slice    );
            float value = slice;
            int startIndex = Starting_Index_In;
            int count = 1;
            
            int sum;
            // One component is consumed, so Next Index is Starting Index plus 1. For example,
            // start 3 gives next 4.
            _CoreLibBasics_.Primitive.Integer32._Operations_. OperatorPlus(
                startIndex,        count,        out sum    );
            int nextIndex = sum;
            float output = value;
            int next = nextIndex;
            Output_Out = output;
            Next_Index_Out = next;
        }
        return;

    }

    /// <summary>
    /// Convert one or more lists of float32 values into a single <reference name="Integer32"/>
    /// </summary>
    /// <param name="Components_In"></param>
    /// <param name="Starting_Index_In"></param>
    /// <param name="Output_Out"></param>
    /// <param name="Next_Index_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "OjjE6o5QgVpLF7nOMp37kf")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("FromComponents (Integer32)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void FromComponents_Integer32
    (
        [Import. Pin(Name="Components")]
        Spread<float> Components_In,
        [Import. Pin(Name="Starting Index")]
        int Starting_Index_In,
        [Import. Pin(Name="Output")]
        out int Output_Out,
        [Import. Pin(Name="Next Index")]
        out int Next_Index_Out
    )
    {
        
        {
            Spread<float> components = Components_In;
            int index = Starting_Index_In;
            
            float item;
            // GetItem is called without a default, unlike the Float32 reader, which passes 0 to
            // GetSlice.
            _VL_Collections_.Collections.Spread._Operations_. GetItem(
                components,        index,        out item    );
            int startIndex = Starting_Index_In;
            int count = 1;
            
            int sum;
            _CoreLibBasics_.Primitive.Integer32._Operations_. OperatorPlus(
                startIndex,        count,        out sum    );
            int nextIndex = sum;
            
            int rounded;
            // The float component is turned into an int by Round, so a fractional value in the
            // list becomes a whole number rather than being truncated by a cast.
            _CoreLibBasics_.Primitive.Float32._Operations_. Round(
                item,        out rounded    );
            int value = rounded;
            int output = value;
            int next = nextIndex;
            Output_Out = output;
            Next_Index_Out = next;
        }
        return;

    }

    /// <summary>
    /// Convert one or more lists of float32 values into a single <reference name="RGBA"/>
    /// </summary>
    /// <param name="Components_In"></param>
    /// <param name="Starting_Index_In"></param>
    /// <param name="Output_Out"></param>
    /// <param name="Next_Index_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "QD8dk5UNe8WLsc6KgeAELy")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("FromComponents (RGBA)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void FromComponents_RGBA
    (
        [Import. Pin(Name="Components")]
        Spread<float> Components_In,
        [Import. Pin(Name="Starting Index")]
        int Starting_Index_In,
        [Import. Pin(Name="Output")]
        out Stride.Core.Mathematics.Color4 Output_Out,
        [Import. Pin(Name="Next Index")]
        out int Next_Index_Out
    )
    {
        
        {
            Spread<float> components = Components_In;
            int start = Starting_Index_In;
            int length = 4;
            Spread<float> part;
            // Four elements are taken from Starting Index, one for each colour channel.
            _VL_Collections_.Collections.Spread._Operations_. GetSpread(
                components,        start,        length,        out part    );
            Spread<float> slice = part;
            int startIndex = Starting_Index_In;
            int count = 4;
            
            int sum;
            // Next Index moves past the four channels. For example, start 0 gives next 4, where a
            // following value in the same list begins.
            _CoreLibBasics_.Primitive.Integer32._Operations_. OperatorPlus(
                startIndex,        count,        out sum    );
            int nextIndex = sum;
            
            Spread<float> decons;
            _VL_Collections_.Collections.Spread._Operations_. Decons(
                slice,        out decons    );
            Spread<float> values = decons;
            // ValueOrDefault fills in any channel that the slice does not reach, so a slice
            // shorter than four elements still yields a colour.
            float r = values. ValueOrDefault(0);     float g = values. ValueOrDefault(1);     float b = values. ValueOrDefault(2);     float a = values. ValueOrDefault(3);         
            Stride.Core.Mathematics.Color4 joined;
            _CoreLibBasics_.Color.RGBA._Operations_. RGBA_Join(
                r,        g,        b,        a,        out joined    );
            Stride.Core.Mathematics.Color4 color = joined;
            Stride.Core.Mathematics.Color4 output = color;
            int next = nextIndex;
            Output_Out = output;
            Next_Index_Out = next;
        }
        return;

    }

    /// <summary>
    /// Converts a <reference name="Vector2"/> into a array of float32 with two elements
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Components_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "RAG6Q80PcrpOtPycDDJhe0")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("GetComponents (Vector2)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void GetComponents_Vector2
    (
        [Import. Pin(Name="Input")]
        Stride.Core.Mathematics.Vector2 Input_In,
        [Import. Pin(Name="Components")]
        out Spread<float> Components_Out
    )
    {
        
        {
            Stride.Core.Mathematics.Vector2 input = Input_In;
            
            float splitX;
            float splitY;
            // The x and y components are put into the builder in that order. FromComponents
            // (Vector2) reads them back at indices 0 and 1.
            _CoreLibBasics_._2D.Vector2._Operations_. Vector_Split(
                input,        out splitX,        out splitY    );
            float x = splitX;
            float y = splitY;
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<float> builder = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(
                default(Spread<float>),
                2);
            builder.Add(x);
            builder.Add(y);
            
            Spread<float> cons;
            _VL_Collections_.Collections.Spread._Operations_. Cons(
                builder.Commit(),        out cons    );
            Spread<float> components = cons;
            Components_Out = components;
        }
        return;

    }

    /// <summary>
    /// Converts a array of float32 with two elements into a <reference name="Vector2"/>
    /// </summary>
    /// <param name="Components_In"></param>
    /// <param name="Starting_Index_In"></param>
    /// <param name="Output_Out"></param>
    /// <param name="Next_Index_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "G9c1jkggLFkPdth3dwG0VX")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("FromComponents (Vector2)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void FromComponents_Vector2
    (
        [Import. Pin(Name="Components")]
        Spread<float> Components_In,
        [Import. Pin(Name="Starting Index")]
        int Starting_Index_In,
        [Import. Pin(Name="Output")]
        out Stride.Core.Mathematics.Vector2 Output_Out,
        [Import. Pin(Name="Next Index")]
        out int Next_Index_Out
    )
    {
        
        {
            Spread<float> components = Components_In;
            int start = Starting_Index_In;
            // The slice is four elements long, but only indices 0 and 1 are read below. The extra
            // elements do not change Next Index.
            int length = 4;
            Spread<float> part;
            _VL_Collections_.Collections.Spread._Operations_. GetSpread(
                components,        start,        length,        out part    );
            Spread<float> slice = part;
            int startIndex = Starting_Index_In;
            // Next Index advances by 2, the number of components a Vector2 uses. For example,
            // start 4 gives next 6.
            int count = 2;
            
            int sum;
            _CoreLibBasics_.Primitive.Integer32._Operations_. OperatorPlus(
                startIndex,        count,        out sum    );
            int nextIndex = sum;
            
            Spread<float> decons;
            _VL_Collections_.Collections.Spread._Operations_. Decons(
                slice,        out decons    );
            Spread<float> values = decons;
            // If fewer than two elements are available from Starting Index, the missing component
            // comes from ValueOrDefault.
            float x = values. ValueOrDefault(0);     float y = values. ValueOrDefault(1);         
            Stride.Core.Mathematics.Vector2 joined;
            _CoreLibBasics_._2D.Vector2._Operations_. Vector_Join(
                x,        y,        out joined    );
            Stride.Core.Mathematics.Vector2 vector = joined;
            Stride.Core.Mathematics.Vector2 output = vector;
            int next = nextIndex;
            Output_Out = output;
            Next_Index_Out = next;
        }
        return;

    }

    /// <summary>
    /// Converts a <reference name="Vector3"/> into a array of float32 with three elements
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Components_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "O9fI6MJ33vsOkYjIZAzhco")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("GetComponents (Vector3)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void GetComponents_Vector3
    (
        [Import. Pin(Name="Input")]
        Stride.Core.Mathematics.Vector3 Input_In,
        [Import. Pin(Name="Components")]
        out Spread<float> Components_Out
    )
    {
        
        {
            Stride.Core.Mathematics.Vector3 input = Input_In;
            
            float splitX;
            float splitY;
            float splitZ;
            // The components are added to the builder in x, y, z order, matching indices 0 to 2 in
            // FromComponents (Vector3).
            _CoreLibBasics_._3D.Vector3._Operations_. Vector_Split(
                input,        out splitX,        out splitY,        out splitZ    );
            float x = splitX;
            float y = splitY;
            float z = splitZ;
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<float> builder = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(
                default(Spread<float>),
                3);
            builder.Add(x);
            builder.Add(y);
            builder.Add(z);
            
            Spread<float> cons;
            _VL_Collections_.Collections.Spread._Operations_. Cons(
                builder.Commit(),        out cons    );
            Spread<float> components = cons;
            Components_Out = components;
        }
        return;

    }

    /// <summary>
    /// Converts a array of float32 with three elements into a <reference name="Vector3"/>
    /// </summary>
    /// <param name="Components_In"></param>
    /// <param name="Starting_Index_In"></param>
    /// <param name="Output_Out"></param>
    /// <param name="Next_Index_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Du8Bk4wqafyLATf0cesHqe")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("FromComponents (Vector3)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void FromComponents_Vector3
    (
        [Import. Pin(Name="Components")]
        Spread<float> Components_In,
        [Import. Pin(Name="Starting Index")]
        int Starting_Index_In,
        [Import. Pin(Name="Output")]
        out Stride.Core.Mathematics.Vector3 Output_Out,
        [Import. Pin(Name="Next Index")]
        out int Next_Index_Out
    )
    {
        
        {
            Spread<float> components = Components_In;
            int start = Starting_Index_In;
            // Here too four elements are taken, of which only indices 0 to 2 are read.
            int length = 4;
            Spread<float> part;
            _VL_Collections_.Collections.Spread._Operations_. GetSpread(
                components,        start,        length,        out part    );
            Spread<float> slice = part;
            int startIndex = Starting_Index_In;
            // Next Index advances by 3. For example, start 0 gives next 3, even though the slice
            // taken was four long.
            int count = 3;
            
            int sum;
            _CoreLibBasics_.Primitive.Integer32._Operations_. OperatorPlus(
                startIndex,        count,        out sum    );
            int nextIndex = sum;
            
            Spread<float> decons;
            _VL_Collections_.Collections.Spread._Operations_. Decons(
                slice,        out decons    );
            Spread<float> values = decons;
            // Components beyond the end of the slice come from ValueOrDefault.
            float x = values. ValueOrDefault(0);     float y = values. ValueOrDefault(1);     float z = values. ValueOrDefault(2);         
            Stride.Core.Mathematics.Vector3 joined;
            _CoreLibBasics_._3D.Vector3._Operations_. Vector_Join(
                x,        y,        z,        out joined    );
            Stride.Core.Mathematics.Vector3 vector = joined;
            Stride.Core.Mathematics.Vector3 output = vector;
            int next = nextIndex;
            Output_Out = output;
            Next_Index_Out = next;
        }
        return;

    }

    /// <summary>
    /// Converts a <reference name="Quaternion"/> into a List of float32 with four elements follows [X,Y,Z,W]
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Components_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "UaCbPSg9qW2O3MUPyaMZxN")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("GetComponents (Quaternion)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void GetComponents_Quaternion
    (
        [Import. Pin(Name="Input")]
        Stride.Core.Mathematics.Quaternion Input_In,
        [Import. Pin(Name="Components")]
        out Spread<float> Components_Out
    )
    {
        
        {
            Stride.Core.Mathematics.Quaternion input = Input_In;
            
            float splitX;
            float splitY;
            float splitZ;
            float splitW;
            // The quaternion is split into X, Y, Z, W, and the builder receives them in that
            // order.
            _CoreLibBasics_._3D.Quaternion._Operations_. Quaternion_Split(
                input,        out splitX,        out splitY,        out splitZ,        out splitW    );
            float x = splitX;
            float y = splitY;
            float z = splitZ;
            float w = splitW;
            VL.Core.Utils.CollectionBuilders.SpreadBuilder<float> builder = VL.Core.Utils.CollectionBuilders.GetBuilder<float>(
                default(Spread<float>),
                4);
            // W goes last, at index 3. FromComponents (Quaternion) depends on this position when
            // it rebuilds the value.
            builder.Add(x);
            builder.Add(y);
            builder.Add(z);
            builder.Add(w);
            
            Spread<float> cons;
            _VL_Collections_.Collections.Spread._Operations_. Cons(
                builder.Commit(),        out cons    );
            Spread<float> components = cons;
            Components_Out = components;
        }
        return;

    }

    /// <summary>
    /// Converts a List of float32 with four elements follows [X,Y,Z,W] into a <reference name="Quaternion"/>
    /// </summary>
    /// <param name="Components_In"></param>
    /// <param name="Starting_Index_In"></param>
    /// <param name="Output_Out"></param>
    /// <param name="Next_Index_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "APWEqQQJqm2Pt9IB5zuAIe")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("FromComponents (Quaternion)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void FromComponents_Quaternion
    (
        [Import. Pin(Name="Components")]
        Spread<float> Components_In,
        [Import. Pin(Name="Starting Index")]
        int Starting_Index_In,
        [Import. Pin(Name="Output")]
        out Stride.Core.Mathematics.Quaternion Output_Out,
        [Import. Pin(Name="Next Index")]
        out int Next_Index_Out
    )
    {
        
        {
            Spread<float> components = Components_In;
            int start = Starting_Index_In;
            // Four elements are taken, and all of them are used below, one for each quaternion
            // component.
            int length = 4;
            Spread<float> part;
            _VL_Collections_.Collections.Spread._Operations_. GetSpread(
                components,        start,        length,        out part    );
            Spread<float> slice = part;
            int startIndex = Starting_Index_In;
            // Next Index advances by 4. For example, start 2 gives next 6.
            int count = 4;
            
            int sum;
            _CoreLibBasics_.Primitive.Integer32._Operations_. OperatorPlus(
                startIndex,        count,        out sum    );
            int nextIndex = sum;
            
            Spread<float> decons;
            _VL_Collections_.Collections.Spread._Operations_. Decons(
                slice,        out decons    );
            Spread<float> values = decons;
            // The four values are read by position, X at 0 through W at 3. A component missing
            // from a short slice comes from ValueOrDefault.
            float x = values. ValueOrDefault(0);     float y = values. ValueOrDefault(1);     float z = values. ValueOrDefault(2);     float w = values. ValueOrDefault(3);         
            Stride.Core.Mathematics.Quaternion joined;
            _CoreLibBasics_._3D.Quaternion._Operations_. Quaternion_Join(
                x,        y,        z,        w,        out joined    );
            Stride.Core.Mathematics.Quaternion quaternion = joined;
            Stride.Core.Mathematics.Quaternion output = quaternion;
            int next = nextIndex;
            Output_Out = output;
            Next_Index_Out = next;
        }
        return;

    }

    /// <summary>
    /// Checks if the item shold be spherically interpolated (``Default``):                  
    /// ``False`` for everything, except:                                                    
    /// ``True`` for Quaternion, since its used to represent rotation in 3D space.   
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Is_Spherical_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "CgUGqveRKAuOtYjENwaLxs")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("IsSpherical (Generic)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void IsSpherical_Generic<T>
    (
        [Import. Pin(Name="Input")]
        T Input_In,
        [Import. Pin(Name="Is Spherical")]
        out bool Is_Spherical_Out
    )
    {
        
        {
            
            
            // For any T this returns default(bool), which is false, whatever the input value is.
            bool isSpherical = default;
            Is_Spherical_Out = isSpherical;
        }
        return;

    }

    /// <summary>
    /// Checks if the item shold be spherically interpolated (``Default``):                  
    /// ``False`` for everything, except:                                                    
    /// ``True`` for Quaternion, since its used to represent rotation in 3D space.   
    /// </summary>
    /// <param name="Input_In"></param>
    /// <param name="Is_Spherical_Out"></param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "VO9Sfj0jmyMLK1qzElZNrP")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("IsSpherical (Quaternion)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void IsSpherical_Quaternion
    (
        [Import. Pin(Name="Input")]
        Stride.Core.Mathematics.Quaternion Input_In,
        [Import. Pin(Name="Is Spherical")]
        out bool Is_Spherical_Out
    )
    {
        
        {
            
            
            // The result is read from the public static field below rather than from a constant.
            // It is true unless some other code has assigned that field.
            bool isSpherical = __slot_LBLH0HnAVQJOFHP1GYoQt6;
            Is_Spherical_Out = isSpherical;
        }
        return;

    }
        /// <summary>
        /// Backing value for IsSpherical (Quaternion). It is set to true at type initialisation and
        /// is shared by every call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "LBLH0HnAVQJOFHP1GYoQt6", IsAutoGenerated = true)]
    public static bool __slot_LBLH0HnAVQJOFHP1GYoQt6 = true;

    /// <summary>
    /// Converts a spread of values into one flat list of float32: the components of each element, one after the other.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Dk5Wn2QxLr8TbM3vYc6HsJ")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("GetComponents (Spread)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void GetComponents_Spread<T, AdM>
    (
        [Import. Pin(Name="Input")]
        Spread<T> Input_In,
        [Import. Pin(Name="Components")]
        out Spread<float> Components_Out
    ) where AdM : struct, IAdaptiveGetComponents<T>
    {
        // The capacity of 16 is only a starting size for the builder. Lists of any length are
        // produced.
        var builder = VL.Core.Utils.CollectionBuilders.GetBuilder(default(Spread<float>), 16);
        foreach (var item in Input_In)
        {
            // AdM is a struct type argument whose static GetComponents handles one element. Its
            // components are appended in order, so two Vector2 values (1,2) and (3,4), handled the
            // way GetComponents (Vector2) does it, give [1,2,3,4].
            AdM.GetComponents(item, out var components);
            foreach (var component in components)
                builder.Add(component);
        }
        // An empty input spread gives an empty list of components.
        Components_Out = builder.Commit();
    }

    /// <summary>
    /// Reads values element by element from Starting Index on until the list of float32 is used up.
    /// </summary>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Hq9Tc4NzWb1KxR7mLd2VsF")]
    [ShowCategoryAttribute(false)]
    [VL.Core.CompilerServices.NameAttribute("FromComponents (Spread)")]
    [Import.SmellAttribute((VL.Core.SymbolSmell)16)]
    public static void FromComponents_Spread<T, AdM>
    (
        [Import. Pin(Name="Components")]
        Spread<float> Components_In,
        [Import. Pin(Name="Starting Index")]
        int Starting_Index_In,
        [Import. Pin(Name="Output")]
        out Spread<T> Output_Out,
        [Import. Pin(Name="Next Index")]
        out int Next_Index_Out
    ) where AdM : struct, IAdaptiveFromComponents<T>
    {
        var builder = VL.Core.Utils.CollectionBuilders.GetBuilder(default(Spread<T>), 16);
        var index = Starting_Index_In;
        // If Starting Index is already at or past the end of the list, the loop body never runs.
        // The output is then empty and Next Index equals Starting Index.
        while (index < Components_In.Count)
        {
            // Each call overwrites index with the next index the adapter reports. AdM must return
            // a larger index than the one passed in, otherwise the loop never ends. For example,
            // five floats read two at a time from 0 give items at 0, 2 and 4, and index ends at 6.
            AdM.FromComponents(Components_In, index, out var item, out index);
            builder.Add(item);
        }
        Output_Out = builder.Commit();
        // Next Index is the position after the last element that was read. It can exceed Count
        // when the last item was built from a short slice.
        Next_Index_Out = index;
    }
}
}
