using Stride.Core.Mathematics;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Lib.Basics.Imaging;
using System.Runtime.CompilerServices;
using VL.Lib.Collections;

namespace _AppControl_
{
  /// <summary>
  /// Every method here is a thin adapter with the same shape: copy the inputs into locals, call one
  /// operation, copy the locals back to the out parameters. The typed overloads let a caller pick
  /// the operation by the static type of the value, so the overload set must stay in step with the
  /// operations they call.
  /// </summary>
  public static class __AdaptiveNodeLookup__NdfSuUoimRdNn7HA9H1DF5
  {

    // ____________________ Original Node ____________________
    //
    // name: Get Components
    // category: Animation
    // help: Returns a flat collection of floats describing the passed value.
    //
    //

    public static void GetComponents(
        float Input_In,
        out VL.Lib.Collections.Spread<float> Components_Out)
    {
       VL.Lib.Collections.Spread<float> _Components_Out;
       
        // The float is returned as a spread rather than a single number so that every Get
        // Components overload has the same output type and can be concatenated or read back with
        // From Components.
        global::_AppControl_.Application.Transitions._Operations_.GetComponents_Float32(Input_In, out _Components_Out);
        
        Components_Out = _Components_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Get Components
    // category: Animation
    // help: Returns a flat collection of floats describing the passed value.
    //
    //

    public static void GetComponents(
        int Input_In,
        out VL.Lib.Collections.Spread<float> Components_Out)
    {
       VL.Lib.Collections.Spread<float> _Components_Out;
       
        // The int is handed out as floats, so the spread type stays float for every overload.
        global::_AppControl_.Application.Transitions._Operations_.GetComponents_Integer32(Input_In, out _Components_Out);
        
        Components_Out = _Components_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Get Components
    // category: Animation
    // help: Returns a flat collection of floats describing the passed value.
    // tags: RGBA
    //
    //

    public static void GetComponents(
        Color4 Input_In,
        out VL.Lib.Collections.Spread<float> Components_Out)
    {
       VL.Lib.Collections.Spread<float> _Components_Out;
       
        // Same RGBA order as the matching From Components overload.
        global::_AppControl_.Application.Transitions._Operations_.GetComponents_RGBA(Input_In, out _Components_Out);
        
        Components_Out = _Components_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Get Components
    // category: Animation
    // help: Returns a flat collection of floats describing the passed value.
    //
    //

    public static void GetComponents<T, AdM>(
        VL.Lib.Collections.Spread<T> Input_In,
        out VL.Lib.Collections.Spread<float> Components_Out)
      where AdM : struct, global::_AppControl_.Application.Transitions.IAdaptiveGetComponents<T>
    {
       VL.Lib.Collections.Spread<float> _Components_Out;
       
        // AdM is a struct constraint so the per-element operation is chosen at compile time from
        // the type argument, not from an instance. Callers must pass an AdM that implements
        // IAdaptiveGetComponents for the same T as the spread elements.
        global::_AppControl_.Application.Transitions._Operations_.GetComponents_Spread<T, AdM>(Input_In, out _Components_Out);
        
        Components_Out = _Components_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Get Components
    // category: Animation
    // help: Returns a flat collection of floats describing the passed value.
    //
    //

    public static void GetComponents(
        Vector2 Input_In,
        out VL.Lib.Collections.Spread<float> Components_Out)
    {
       VL.Lib.Collections.Spread<float> _Components_Out;
       
        global::_AppControl_.Application.Transitions._Operations_.GetComponents_Vector2(Input_In, out _Components_Out);
        
        Components_Out = _Components_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Get Components
    // category: Animation
    // help: Returns a flat collection of floats describing the passed value.
    //
    //

    public static void GetComponents(
        Vector3 Input_In,
        out VL.Lib.Collections.Spread<float> Components_Out)
    {
       VL.Lib.Collections.Spread<float> _Components_Out;
       
        global::_AppControl_.Application.Transitions._Operations_.GetComponents_Vector3(Input_In, out _Components_Out);
        
        Components_Out = _Components_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Get Components
    // category: Animation
    // help: Returns a flat collection of floats describing the passed value.
    //
    //

    public static void GetComponents(
        Quaternion Input_In,
        out VL.Lib.Collections.Spread<float> Components_Out)
    {
       VL.Lib.Collections.Spread<float> _Components_Out;
       
        // Counterpart of the Quaternion From Components; keep the component order of the two in
        // step.
        global::_AppControl_.Application.Transitions._Operations_.GetComponents_Quaternion(Input_In, out _Components_Out);
        
        Components_Out = _Components_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: From Components
    // category: Animation
    //
    //

    public static void FromComponents(
        VL.Lib.Collections.Spread<float> Components_In,
        int Starting_Index_In,
        out float Output_Out,
        out int Next_Index_Out)
    {
       VL.Lib.Collections.Spread<float> p_Components = Components_In;
       int p_Starting_Index = Starting_Index_In;
       float p_Output;
       int p_Next_Index;
       
        // Next_Index_Out lets calls be chained over one flat list: pass it as the starting index
        // of the next From Components call to read the value that follows. The index is passed
        // through unchanged, so a negative or out-of-range start is handled, or not, by the called
        // operation alone.
        global::_AppControl_.Application.Transitions._Operations_.FromComponents_Float32(p_Components, p_Starting_Index, out p_Output, out p_Next_Index);
        
        Output_Out = p_Output;
        Next_Index_Out = p_Next_Index;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: From Components
    // category: Animation
    //
    //

    public static void FromComponents(
        VL.Lib.Collections.Spread<float> Components_In,
        int Starting_Index_In,
        out int Output_Out,
        out int Next_Index_Out)
    {
       VL.Lib.Collections.Spread<float> p_Components = Components_In;
       int p_Starting_Index = Starting_Index_In;
       int p_Output;
       int p_Next_Index;
       
        // An int is read from a float list, so the conversion from float to int is done by the
        // called operation; this adapter adds no rounding of its own.
        global::_AppControl_.Application.Transitions._Operations_.FromComponents_Integer32(p_Components, p_Starting_Index, out p_Output, out p_Next_Index);
        
        Output_Out = p_Output;
        Next_Index_Out = p_Next_Index;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: From Components
    // category: Animation
    // tags: RGBA
    //
    //

    public static void FromComponents(
        VL.Lib.Collections.Spread<float> Components_In,
        int Starting_Index_In,
        out Color4 Output_Out,
        out int Next_Index_Out)
    {
       VL.Lib.Collections.Spread<float> p_Components = Components_In;
       int p_Starting_Index = Starting_Index_In;
       Color4 p_Output;
       int p_Next_Index;
       
        // The RGBA overload reads a Color4; its tag marks the channel order RGBA, which must match
        // the order Get Components wrote for a round trip to give back the same colour.
        global::_AppControl_.Application.Transitions._Operations_.FromComponents_RGBA(p_Components, p_Starting_Index, out p_Output, out p_Next_Index);
        
        Output_Out = p_Output;
        Next_Index_Out = p_Next_Index;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: From Components
    // category: Animation
    //
    //

    public static void FromComponents<T, AdM>(
        VL.Lib.Collections.Spread<float> Components_In,
        int Starting_Index_In,
        out VL.Lib.Collections.Spread<T> Output_Out,
        out int Next_Index_Out)
      where AdM : struct, global::_AppControl_.Application.Transitions.IAdaptiveFromComponents<T>
    {
       VL.Lib.Collections.Spread<float> p_Components = Components_In;
       int p_Starting_Index = Starting_Index_In;
       VL.Lib.Collections.Spread<T> p_Output;
       int p_Next_Index;
       
        // AdM has to implement IAdaptiveFromComponents for T; the element count and the index
        // advance are decided inside the called operation, not here.
        global::_AppControl_.Application.Transitions._Operations_.FromComponents_Spread<T, AdM>(p_Components, p_Starting_Index, out p_Output, out p_Next_Index);
        
        Output_Out = p_Output;
        Next_Index_Out = p_Next_Index;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: From Components
    // category: Animation
    //
    //

    public static void FromComponents(
        VL.Lib.Collections.Spread<float> Components_In,
        int Starting_Index_In,
        out Vector2 Output_Out,
        out int Next_Index_Out)
    {
       VL.Lib.Collections.Spread<float> p_Components = Components_In;
       int p_Starting_Index = Starting_Index_In;
       Vector2 p_Output;
       int p_Next_Index;
       
        global::_AppControl_.Application.Transitions._Operations_.FromComponents_Vector2(p_Components, p_Starting_Index, out p_Output, out p_Next_Index);
        
        Output_Out = p_Output;
        Next_Index_Out = p_Next_Index;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: From Components
    // category: Animation
    //
    //

    public static void FromComponents(
        VL.Lib.Collections.Spread<float> Components_In,
        int Starting_Index_In,
        out Vector3 Output_Out,
        out int Next_Index_Out)
    {
       VL.Lib.Collections.Spread<float> p_Components = Components_In;
       int p_Starting_Index = Starting_Index_In;
       Vector3 p_Output;
       int p_Next_Index;
       
        global::_AppControl_.Application.Transitions._Operations_.FromComponents_Vector3(p_Components, p_Starting_Index, out p_Output, out p_Next_Index);
        
        Output_Out = p_Output;
        Next_Index_Out = p_Next_Index;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: From Components
    // category: Animation
    //
    //

    public static void FromComponents(
        VL.Lib.Collections.Spread<float> Components_In,
        int Starting_Index_In,
        out Quaternion Output_Out,
        out int Next_Index_Out)
    {
       VL.Lib.Collections.Spread<float> p_Components = Components_In;
       int p_Starting_Index = Starting_Index_In;
       Quaternion p_Output;
       int p_Next_Index;
       
        // Reads a Quaternion as the counterpart of the Quaternion Get Components; the two must
        // agree on component order for a round trip.
        global::_AppControl_.Application.Transitions._Operations_.FromComponents_Quaternion(p_Components, p_Starting_Index, out p_Output, out p_Next_Index);
        
        Output_Out = p_Output;
        Next_Index_Out = p_Next_Index;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Is Spherical
    // category: Animation
    // help: Returns true if the given value is spherical.
    //
    //

    public static void IsSpherical<T>(
        T Input_In,
        out bool Is_Spherical_Out)
    {
       bool _Is_Spherical_Out;
       
        // The generic overload lets any type be tested; the result for a given T is decided by the
        // called operation. The Quaternion overload below is picked instead whenever the static
        // type is Quaternion.
        global::_AppControl_.Application.Transitions._Operations_.IsSpherical_Generic<T>(Input_In, out _Is_Spherical_Out);
        
        Is_Spherical_Out = _Is_Spherical_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: Is Spherical
    // category: Animation
    // help: Returns true if the given value is spherical.
    //
    //

    public static void IsSpherical(
        Quaternion Input_In,
        out bool Is_Spherical_Out)
    {
       bool _Is_Spherical_Out;
       
        // Chosen by overload resolution for a static Quaternion argument, so a Quaternion held in
        // a generic T goes to the generic overload rather than this one.
        global::_AppControl_.Application.Transitions._Operations_.IsSpherical_Quaternion(Input_In, out _Is_Spherical_Out);
        
        Is_Spherical_Out = _Is_Spherical_Out;
        return ;
        
    }

    // ____________________ Original Node ____________________
    //
    // name: ==
    // category: VL.Core.Reactive
    // help: Returns true if the input values are equal
    // tags: operator
    //
    // result = Input == Input 2
    //

    public static void OperatorEquals(
        global::VL.Core.Reactive.BindingType Input_In,
        global::VL.Core.Reactive.BindingType Input_2_In,
        out bool Result_Out)
    {
       global::VL.Core.Reactive.BindingType p_Input = Input_In;
       global::VL.Core.Reactive.BindingType p_Input_2 = Input_2_In;
       bool p_VL_Core_OperatorTable__BindingType__BindingType__Boolean_____Result;
       
       // Compares the enum values as a whole, so two flag combinations are equal only when every
       // bit matches; to test a single flag, combine with & first and compare the result.
       p_VL_Core_OperatorTable__BindingType__BindingType__Boolean_____Result = (p_Input == p_Input_2);
       
       Result_Out = p_VL_Core_OperatorTable__BindingType__BindingType__Boolean_____Result;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: ==
    // category: VL.Core.Reactive
    // help: Returns true if the input values are equal
    // tags: operator
    //
    // result = Input == Input 2
    //

    public static void OperatorEquals(
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_In,
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_2_In,
        out bool Result_Out)
    {
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input = Input_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input_2 = Input_2_In;
       bool p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__Boolean_____Result;
       
       // Whole-value comparison of the flag value, as for BindingType above.
       p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__Boolean_____Result = (p_Input == p_Input_2);
       
       Result_Out = p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__Boolean_____Result;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: !=
    // category: VL.Core.Reactive
    // help: Returns true if the input values are NOT equal
    // tags: operator
    //
    //

    public static void NE(
        global::VL.Core.Reactive.BindingType Input_In,
        global::VL.Core.Reactive.BindingType Input_2_In,
        out bool Result_Out)
    {
       global::VL.Core.Reactive.BindingType p_Input = Input_In;
       global::VL.Core.Reactive.BindingType p_Input_2 = Input_2_In;
       bool p_VL_Core_OperatorTable__BindingType__BindingType__Boolean_____Result;
       
       // The exact negation of the == overload for the same type; keep the two consistent.
       p_VL_Core_OperatorTable__BindingType__BindingType__Boolean_____Result = (p_Input != p_Input_2);
       
       Result_Out = p_VL_Core_OperatorTable__BindingType__BindingType__Boolean_____Result;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: !=
    // category: VL.Core.Reactive
    // help: Returns true if the input values are NOT equal
    // tags: operator
    //
    //

    public static void NE(
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_In,
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_2_In,
        out bool Result_Out)
    {
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input = Input_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input_2 = Input_2_In;
       bool p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__Boolean_____Result;
       
       // The exact negation of the matching == overload.
       p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__Boolean_____Result = (p_Input != p_Input_2);
       
       Result_Out = p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__Boolean_____Result;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: |
    // category: VL.Core.Reactive
    // help: Bitwise OR on values
    // tags: operator
    //
    //

    public static void OperatorBitwiseOr(
        global::VL.Core.Reactive.BindingType Input_In,
        global::VL.Core.Reactive.BindingType Input_2_In,
        out global::VL.Core.Reactive.BindingType Output_Out)
    {
       global::VL.Core.Reactive.BindingType p_Input = Input_In;
       global::VL.Core.Reactive.BindingType p_Input_2 = Input_2_In;
       global::VL.Core.Reactive.BindingType p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output;
       
       // Combines flags: every bit set in either input is set in the output, and the result may be
       // a combination that names no single enum member.
       p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output = (p_Input | p_Input_2);
       
       Output_Out = p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: |
    // category: VL.Core.Reactive
    // help: Bitwise OR on values
    // tags: operator
    //
    //

    public static void OperatorBitwiseOr(
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_In,
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_2_In,
        out global::VL.Core.Reactive.BindingUserEditingCapabilities Output_Out)
    {
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input = Input_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input_2 = Input_2_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output;
       
       // Union of the two capability flag sets.
       p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output = (p_Input | p_Input_2);
       
       Output_Out = p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: &
    // category: VL.Core.Reactive
    // help: Bitwise AND on values
    // tags: operator
    //
    //

    public static void OperatorBitwiseAnd(
        global::VL.Core.Reactive.BindingType Input_In,
        global::VL.Core.Reactive.BindingType Input_2_In,
        out global::VL.Core.Reactive.BindingType Output_Out)
    {
       global::VL.Core.Reactive.BindingType p_Input = Input_In;
       global::VL.Core.Reactive.BindingType p_Input_2 = Input_2_In;
       global::VL.Core.Reactive.BindingType p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output;
       
       // Keeps only bits set in both inputs, so it yields the default zero value when the inputs
       // share no flag; compare the result with the flag itself to test membership.
       p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output = (p_Input & p_Input_2);
       
       Output_Out = p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: &
    // category: VL.Core.Reactive
    // help: Bitwise AND on values
    // tags: operator
    //
    //

    public static void OperatorBitwiseAnd(
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_In,
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_2_In,
        out global::VL.Core.Reactive.BindingUserEditingCapabilities Output_Out)
    {
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input = Input_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input_2 = Input_2_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output;
       
       // Intersection of the two capability flag sets.
       p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output = (p_Input & p_Input_2);
       
       Output_Out = p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: ^
    // category: VL.Core.Reactive
    // help: Bitwise exclusive OR on values
    // tags: operator
    //
    //

    public static void OperatorBitwiseExclusiveOr(
        global::VL.Core.Reactive.BindingType Input_In,
        global::VL.Core.Reactive.BindingType Input_2_In,
        out global::VL.Core.Reactive.BindingType Output_Out)
    {
       global::VL.Core.Reactive.BindingType p_Input = Input_In;
       global::VL.Core.Reactive.BindingType p_Input_2 = Input_2_In;
       global::VL.Core.Reactive.BindingType p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output;
       
       // Sets the bits that differ between the inputs; applying the same second input twice gives
       // back the first.
       p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output = (p_Input ^ p_Input_2);
       
       Output_Out = p_VL_Core_OperatorTable__BindingType__BindingType__BindingType_____Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: ^
    // category: VL.Core.Reactive
    // help: Bitwise exclusive OR on values
    // tags: operator
    //
    //

    public static void OperatorBitwiseExclusiveOr(
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_In,
        global::VL.Core.Reactive.BindingUserEditingCapabilities Input_2_In,
        out global::VL.Core.Reactive.BindingUserEditingCapabilities Output_Out)
    {
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input = Input_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_Input_2 = Input_2_In;
       global::VL.Core.Reactive.BindingUserEditingCapabilities p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output;
       
       // Toggles the capability bits named in the second input.
       p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output = (p_Input ^ p_Input_2);
       
       Output_Out = p_VL_Core_OperatorTable__BindingUserEditingCapabilities__BindingUserEditingCapabilities__BindingUserEditingCapabilities_____Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.BezierTransitionModel_TimeBoxed_R Output_Out)
    {
       global::_AppControl_.Application.Transitions.BezierTransitionModel_TimeBoxed_R p_Output;
       
       // Unlike the interface and enum overloads below, this one calls the type's own
       // CreateDefault, so the value returned is whatever that type defines as its default.
       p_Output = global::_AppControl_.Application.Transitions.BezierTransitionModel_TimeBoxed_R.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.BezierTransitionModel_R Output_Out)
    {
       global::_AppControl_.Application.Transitions.BezierTransitionModel_R p_Output;
       
       // The default for this record comes from the operations of BezierTransitionModel rather
       // than from the record type itself; changing either changes what this overload returns.
       p_Output = global::_AppControl_.Application.Transitions.BezierTransitionModel._Operations_.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.TransitionsRuntime_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.TransitionsRuntime_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.TransitionsRuntime_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.Track_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.Track_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.Track_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault<T, AdM>(
        out global::_AppControl_.Application.Transitions.AdaptiveComponentsProvider_C<T> Output_Out)
      where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_AppControl_.Application.Transitions.IAdaptiveFromComponents<T>, global::_AppControl_.Application.Transitions.IAdaptiveIsSpherical<T>, global::_AppControl_.Application.Transitions.IAdaptiveGetComponents<T>
    {
       global::_AppControl_.Application.Transitions.AdaptiveComponentsProvider_C<T> p_Output;
       
       // The same AdM that chooses the components operations is passed to the provider's
       // CreateDefault, so it must implement all four adaptive interfaces for T, including the
       // default-creation one.
       p_Output = global::_AppControl_.Application.Transitions.AdaptiveComponentsProvider_C<T>.CreateDefault<AdM>();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.AdaptiveComponentsProviderFactory_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.AdaptiveComponentsProviderFactory_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.AdaptiveComponentsProviderFactory_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.DefaultTransitionsFactory_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.DefaultTransitionsFactory_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.DefaultTransitionsFactory_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.StartupTransitionsRuntime_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.StartupTransitionsRuntime_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.StartupTransitionsRuntime_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.RecordingTrack_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.RecordingTrack_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.RecordingTrack_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault<T>(
        out global::_AppControl_.Application.Transitions.EndlessTimedQueue_C<T> Output_Out)
    {
       global::_AppControl_.Application.Transitions.EndlessTimedQueue_C<T> p_Output;
       
       // T is passed through to the queue's own CreateDefault; each T gives a separate generic
       // instantiation.
       p_Output = global::_AppControl_.Application.Transitions.EndlessTimedQueue_C<T>.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.EndlessTimedComponentQueue_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.EndlessTimedComponentQueue_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.EndlessTimedComponentQueue_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault<T>(
        out global::VL.Lib.Application.TimedValue<T> Output_Out)
    {
       global::VL.Lib.Application.TimedValue<T> p_Output;
       
       // TimedValue<T> has no CreateDefault called here, so its default comes from the generic
       // primitive operation for that type.
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Lib.Application.TimedValue<T>>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.BezierTransition_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.BezierTransition_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.BezierTransition_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.ITransitionModel_TimeBoxed_I Output_Out)
    {
       global::_AppControl_.Application.Transitions.ITransitionModel_TimeBoxed_I p_Output;
       
       // For interface types the default comes from the generic primitive operation, not from a
       // concrete class; code using the result must not assume a particular implementing type.
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::_AppControl_.Application.Transitions.ITransitionModel_TimeBoxed_I>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.ITransitionModel_I Output_Out)
    {
       global::_AppControl_.Application.Transitions.ITransitionModel_I p_Output;
       
       // This interface, unlike its neighbours, gets its default from its own operations, so the
       // result depends on what those operations build.
       p_Output = global::_AppControl_.Application.Transitions.ITransitionModel._Operations_.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.ITransition_I Output_Out)
    {
       global::_AppControl_.Application.Transitions.ITransition_I p_Output;
       
       // Default from the generic primitive operation, as for the other interface types.
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::_AppControl_.Application.Transitions.ITransition_I>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.IComponentsProviderFactory_I Output_Out)
    {
       global::_AppControl_.Application.Transitions.IComponentsProviderFactory_I p_Output;
       
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::_AppControl_.Application.Transitions.IComponentsProviderFactory_I>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.IComponentsProvider_I Output_Out)
    {
       global::_AppControl_.Application.Transitions.IComponentsProvider_I p_Output;
       
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::_AppControl_.Application.Transitions.IComponentsProvider_I>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.ITransitionsFactory_I Output_Out)
    {
       global::_AppControl_.Application.Transitions.ITransitionsFactory_I p_Output;
       
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::_AppControl_.Application.Transitions.ITransitionsFactory_I>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.TransitionCreationParameters_R Output_Out)
    {
       global::_AppControl_.Application.Transitions.TransitionCreationParameters_R p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.TransitionCreationParameters_R.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Transitions.EmptyTransition_C Output_Out)
    {
       global::_AppControl_.Application.Transitions.EmptyTransition_C p_Output;
       
       p_Output = global::_AppControl_.Application.Transitions.EmptyTransition_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::VL.Core.Reactive.IChannelHub Output_Out)
    {
       global::VL.Core.Reactive.IChannelHub p_Output;
       
       // Default for a VL channel hub interface, taken from the generic primitive operation.
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Core.Reactive.IChannelHub>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::VL.Core.Reactive.BindingType Output_Out)
    {
       VL.Core.Reactive.BindingType p_Output;
       
       // Default for the flag enum, taken from the generic primitive operation; test the result
       // with the == and & overloads above.
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Core.Reactive.BindingType>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::VL.Core.Reactive.IBinding Output_Out)
    {
       global::VL.Core.Reactive.IBinding p_Output;
       
       // Default for the binding interface, taken from the generic primitive operation.
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Core.Reactive.IBinding>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::VL.Core.Reactive.IPlainProcessNode Output_Out)
    {
       global::VL.Core.Reactive.IPlainProcessNode p_Output;
       
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Core.Reactive.IPlainProcessNode>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::VL.Core.Reactive.IModuleView Output_Out)
    {
       global::VL.Core.Reactive.IModuleView p_Output;
       
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Core.Reactive.IModuleView>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::VL.Core.Reactive.IModule Output_Out)
    {
       global::VL.Core.Reactive.IModule p_Output;
       
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Core.Reactive.IModule>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::VL.Core.Reactive.BindingUserEditingCapabilities Output_Out)
    {
       VL.Core.Reactive.BindingUserEditingCapabilities p_Output;
       
       // Default for the capability flag enum, taken from the generic primitive operation.
       global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Core.Reactive.BindingUserEditingCapabilities>(out p_Output);
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Presets_C Output_Out)
    {
       global::_AppControl_.Application.Presets_C p_Output;
       
       // The default for Presets_C comes from the Presets operations rather than from the class
       // itself.
       p_Output = global::_AppControl_.Application.Presets._Operations_.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Presets.StartupPresets_C Output_Out)
    {
       global::_AppControl_.Application.Presets.StartupPresets_C p_Output;
       
       // StartupPresets_C supplies its own default.
       p_Output = global::_AppControl_.Application.Presets.StartupPresets_C.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }

    // ____________________ Original Node ____________________
    //
    // name: Create Default
    // help: Returns a default value of the given type
    //
    //

    public static void CreateDefault(
        out global::_AppControl_.Application.Presets.PresetModel_R Output_Out)
    {
       global::_AppControl_.Application.Presets.PresetModel_R p_Output;
       
       // The preset record supplies its own default through its CreateDefault.
       p_Output = global::_AppControl_.Application.Presets.PresetModel_R.CreateDefault();
       
       Output_Out = p_Output;
       return ;
       
    }
    
  }
  
}
