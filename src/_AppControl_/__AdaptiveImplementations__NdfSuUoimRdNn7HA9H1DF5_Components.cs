/*
 * Each method copies its inputs into locals, calls one lookup overload or default helper, and
 * writes the result to its out parameters; the locals do not alter any value. Because the struct
 * implements all four interfaces for each listed type, it meets the AdM constraint of
 * AdaptiveComponentsProvider_C<T> for those T, whose Operations<AdM> calls these static members.
 * Defaults come from a generic helper for int, Quaternion and Color4, from the vector types' own
 * CreateDefault for Vector2 and Vector3, and from the spread CreateDefault for spreads. Spread
 * overloads also name an adapter struct for their element type.
 */
namespace _AppControl_
{
    /// <summary>
    /// Static adapter struct for the value types whose components the document's node lookup
    /// serves besides float (int, vectors, quaternions, colours and spreads of these): each method
    /// hands on to the lookup's overload for its type. The type registry picks it by its
    /// constraints for the components providers of those types, the float struct for float.
    /// </summary>
    public struct __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<int>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<int>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<Stride.Core.Mathematics.Vector2>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<Stride.Core.Mathematics.Vector2>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector3>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<Stride.Core.Mathematics.Vector3>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<Stride.Core.Mathematics.Vector3>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Quaternion>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<Stride.Core.Mathematics.Quaternion>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<Stride.Core.Mathematics.Quaternion>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<Stride.Core.Mathematics.Quaternion>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Color4>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<Stride.Core.Mathematics.Color4>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<Stride.Core.Mathematics.Color4>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<Stride.Core.Mathematics.Color4>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<float>>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<VL.Lib.Collections.Spread<float>>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<VL.Lib.Collections.Spread<float>>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<VL.Lib.Collections.Spread<float>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<int>>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<VL.Lib.Collections.Spread<int>>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<VL.Lib.Collections.Spread<int>>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<VL.Lib.Collections.Spread<int>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion>>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion>>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion>>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>>
    {
        // The local starts at default(int) and is then overwritten by the generic helper's out
        // value. What that value is comes from the helper alone.
        public static void CreateDefault(out int Output_Out)
        {
            var Output = default(int);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<int>(out Output);
            Output_Out = Output;
        }

        // Trace: a provider for int given the boxed value 3 unboxes it to 3 and lands here. Given
        // a boxed float, it falls back to 0 before reaching this method.
        public static void GetComponents(int Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents(Input, out Components);
            Components_Out = Components;
        }

        // Starting Index and the returned Next Index are handed through unchanged. A caller
        // reading several values from one flat spread can therefore pass each Next Index in as the
        // following Starting Index.
        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out int Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(int);
            var Next_Index = default(int);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        // When AdaptiveComponentsProvider_C asks, it passes the value from CreateDefault(out int)
        // above, not a channel value, so the answer stands for int as a type.
        public static void IsSpherical(int Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        // Unlike int, the Vector2 default is returned directly by Vector2's own CreateDefault and
        // is not filled through the generic helper.
        public static void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var Output = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Output_Out = Output;
        }

        // The argument's static type Vector2 picks the matching lookup overload; the spread it
        // yields is returned as is.
        public static void GetComponents(Stride.Core.Mathematics.Vector2 Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents(Input, out Components);
            Components_Out = Components;
        }

        // Output starts as default(Vector2) only so it is assigned before the call; the lookup's
        // out argument replaces it.
        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out Stride.Core.Mathematics.Vector2 Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(Stride.Core.Mathematics.Vector2);
            var Next_Index = default(int);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        // AdaptiveComponentsProvider_C passes the result of CreateDefault(out Vector2) here when
        // asked whether Vector2 is spherical.
        public static void IsSpherical(Stride.Core.Mathematics.Vector2 Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        // Vector3's own CreateDefault supplies the default, as it does for Vector2.
        public static void CreateDefault(out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var Output = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            Output_Out = Output;
        }

        // Same forwarding as for Vector2, but to the Vector3 overload of the lookup.
        public static void GetComponents(Stride.Core.Mathematics.Vector3 Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents(Input, out Components);
            Components_Out = Components;
        }

        // Next Index comes only from the lookup; this method does no arithmetic on Starting Index
        // itself.
        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out Stride.Core.Mathematics.Vector3 Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(Stride.Core.Mathematics.Vector3);
            var Next_Index = default(int);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        // The answer for Vector3 comes wholly from the lookup's Vector3 overload.
        public static void IsSpherical(Stride.Core.Mathematics.Vector3 Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        // The Quaternion default goes through the generic helper, as for int; the
        // default(Quaternion) local is overwritten by the helper's out value.
        public static void CreateDefault(out Stride.Core.Mathematics.Quaternion Output_Out)
        {
            var Output = default(Stride.Core.Mathematics.Quaternion);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<Stride.Core.Mathematics.Quaternion>(out Output);
            Output_Out = Output;
        }

        // Forwards to the Quaternion overload of the lookup; the flat float spread it yields is
        // what the components provider hands on to its callers.
        public static void GetComponents(Stride.Core.Mathematics.Quaternion Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents(Input, out Components);
            Components_Out = Components;
        }

        // Where reading begins and how far Next Index advances are decided by the lookup's
        // Quaternion overload, not here.
        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out Stride.Core.Mathematics.Quaternion Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(Stride.Core.Mathematics.Quaternion);
            var Next_Index = default(int);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        // Relays the lookup's Quaternion answer, which AdaptiveComponentsProvider_C reports for
        // the type as a whole.
        public static void IsSpherical(Stride.Core.Mathematics.Quaternion Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        // Color4's default also comes from the generic helper, which overwrites the
        // default(Color4) local.
        public static void CreateDefault(out Stride.Core.Mathematics.Color4 Output_Out)
        {
            var Output = default(Stride.Core.Mathematics.Color4);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<Stride.Core.Mathematics.Color4>(out Output);
            Output_Out = Output;
        }

        // Forwards a Color4 to the lookup's Color4 overload and returns its components unchanged.
        public static void GetComponents(Stride.Core.Mathematics.Color4 Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents(Input, out Components);
            Components_Out = Components;
        }

        // As for the other single-value types, Output and Next Index are taken from the lookup
        // exactly as written.
        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out Stride.Core.Mathematics.Color4 Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(Stride.Core.Mathematics.Color4);
            var Next_Index = default(int);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        // Last of the single-value overloads; it only relays the lookup's answer for Color4.
        public static void IsSpherical(Stride.Core.Mathematics.Color4 Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        // Spread defaults come from the spread CreateDefault with the element type as type
        // argument, here float.
        public static void CreateDefault(out VL.Lib.Collections.Spread<float> Output_Out)
        {
            var Output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();
            Output_Out = Output;
        }

        public static void GetComponents(VL.Lib.Collections.Spread<float> Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            // The element adapter for float is the other struct named in this call, since this
            // struct implements none of the interfaces for float. The two type arguments select
            // the generic spread overload of the lookup.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Input, out Components);
            Components_Out = Components;
        }

        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out VL.Lib.Collections.Spread<float> Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(VL.Lib.Collections.Spread<float>);
            var Next_Index = default(int);
            // Uses the same element adapter as the GetComponents overload above, so float elements
            // are read back through the same struct that wrote them.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        public static void IsSpherical(VL.Lib.Collections.Spread<float> Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            // The spread IsSpherical calls pass no element adapter; the overload is chosen by the
            // argument's type alone.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        public static void CreateDefault(out VL.Lib.Collections.Spread<int> Output_Out)
        {
            // Spread of int default from the spread CreateDefault with int as the element type.
            var Output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            Output_Out = Output;
        }

        public static void GetComponents(VL.Lib.Collections.Spread<int> Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            // Passes this struct itself as the element adapter. Trace:
            // AdaptiveComponentsProvider_C<Spread<int>> built with this struct calls here, and the
            // lookup then runs with T = int and this struct again, so every int operation it needs
            // is answered by the int methods at the top.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents<int, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Input, out Components);
            Components_Out = Components;
        }

        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out VL.Lib.Collections.Spread<int> Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(VL.Lib.Collections.Spread<int>);
            var Next_Index = default(int);
            // The same self-reference on the way back: int work during reading goes through
            // FromComponents(out int) above.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents<int, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        public static void IsSpherical(VL.Lib.Collections.Spread<int> Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            // Relays the lookup's answer for a spread of int without consulting the element
            // adapter.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        public static void CreateDefault(out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out)
        {
            // Default for a Vector2 spread from the spread CreateDefault with Vector2 as element
            // type.
            var Output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2>();
            Output_Out = Output;
        }

        public static void GetComponents(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            // Vector2 work needed by the lookup is answered by the Vector2 methods above, since
            // this struct is named as the element adapter.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents<Stride.Core.Mathematics.Vector2, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Input, out Components);
            Components_Out = Components;
        }

        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2>);
            var Next_Index = default(int);
            // Pairs with the GetComponents overload above through the same element adapter and
            // passes Next Index on for chained reads.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents<Stride.Core.Mathematics.Vector2, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        public static void IsSpherical(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector2> Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        public static void CreateDefault(out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Output_Out)
        {
            // Default for a Vector3 spread from the spread CreateDefault with Vector3 as element
            // type.
            var Output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();
            Output_Out = Output;
        }

        public static void GetComponents(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            // As with Vector2 spreads, Vector3 work is handled by this struct's Vector3 methods
            // via the adapter type argument.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents<Stride.Core.Mathematics.Vector3, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Input, out Components);
            Components_Out = Components;
        }

        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>);
            var Next_Index = default(int);
            // The default local is replaced by whatever spread the lookup writes; Next Index
            // likewise comes from the lookup.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents<Stride.Core.Mathematics.Vector3, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        public static void IsSpherical(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        public static void CreateDefault(out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion> Output_Out)
        {
            // Default for a Quaternion spread from the spread CreateDefault with Quaternion as
            // element type.
            var Output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Quaternion>();
            Output_Out = Output;
        }

        public static void GetComponents(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion> Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            // Quaternion spreads name this struct as adapter, so the lookup's Quaternion needs are
            // served by the Quaternion methods above.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents<Stride.Core.Mathematics.Quaternion, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Input, out Components);
            Components_Out = Components;
        }

        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion> Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion>);
            var Next_Index = default(int);
            // Reads a Quaternion spread back through the same adapter used for writing it.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents<Stride.Core.Mathematics.Quaternion, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        public static void IsSpherical(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Quaternion> Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            // Within AdaptiveComponentsProvider_C this is asked about the value from CreateDefault
            // for Quaternion spreads, not about a channel value.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        public static void CreateDefault(out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> Output_Out)
        {
            // Default for a Color4 spread from the spread CreateDefault with Color4 as element
            // type.
            var Output = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Color4>();
            Output_Out = Output;
        }

        public static void GetComponents(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            // Color4 spreads also name this struct as adapter, so Color4 work goes through the
            // Color4 methods above.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.GetComponents<Stride.Core.Mathematics.Color4, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Input, out Components);
            Components_Out = Components;
        }

        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4>);
            var Next_Index = default(int);
            // Reading a Color4 spread uses the same adapter, with Starting Index and Next Index
            // handed through.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.FromComponents<Stride.Core.Mathematics.Color4, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5_Components>(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        public static void IsSpherical(VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            // Last of the spread overloads; it relays the lookup's answer for a Color4 spread.
            _AppControl_.__AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5.IsSpherical(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }
    }
}
