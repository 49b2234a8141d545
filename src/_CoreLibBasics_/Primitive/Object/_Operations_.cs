/*
 * General object nodes: boxing to object, checked and unchecked casts to a type parameter, null
 * tests, default values, equality and string conversion. Each is a static method with no shared
 * state. CastAs and HardCast differ only in what happens when the input is not a T: CastAs falls
 * back to a supplied default and reports failure, while HardCast throws.
 */
namespace _CoreLibBasics_.Primitive.Object
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "xysA6ZLZ2f2wN1CajOfzwg", Name = "AsObject")]
        public static void AsObject<T>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out object Result_Out)
        {
            // When T is a value type the input is boxed into a new object, and a null reference
            // stays null.
            Result_Out = Input_In;
        }

        // Falls back to Default when the input is not a T (or is null).
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "WN0Y2IQozyDrIZEHgomLTY", Name = "CastAs")]
        public static void CastAs<T>([global::VL.Core.Import.Pin(Name = "Input")] object Input_In, [global::VL.Core.Import.Pin(Name = "Default")] T Default_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out, [global::VL.Core.Import.Pin(Name = "Success")] out bool Success_Out)
        {
            // The is-test is false for null, so a null input yields Default and Success false even
            // when T is a reference or nullable type.
            Success_Out = Input_In is T;
            // The cast runs only after the is-test has passed, so it cannot throw.
            Output_Out = Success_Out ? (T)Input_In : Default_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lK5Acvi6RXg4DqCsuD51Eb", Name = "CreateDefault")]
        public static object CreateDefault()
        {
            // Each call returns a new object. Plain objects compare by reference, so two results
            // of this method are never equal to each other.
            return new object();
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LkJUecGrFfCEpJdar9kMzB", Name = "HardCast")]
        public static void HardCast<T>([global::VL.Core.Import.Pin(Name = "Input")] object Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
        {
            // A non-null input that is not a T throws InvalidCastException. A null input gives
            // null for a reference T but throws NullReferenceException when T is a non-nullable
            // value type.
            Output_Out = (T)Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "vKGMKCdSAxOCfv08Im67YX", Name = "IsAssigned")]
        public static void IsAssigned([global::VL.Core.Import.Pin(Name = "Input")] object Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out, [global::VL.Core.Import.Pin(Name = "Not Assigned")] out bool Not_Assigned_Out)
        {
            Result_Out = Input_In != null;
            Not_Assigned_Out = !Result_Out;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "F8ctSr123I23yfuaqnDksn", Name = "NULL")]
        public static void NULL<T>([global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
        {
            // default(T) is null for reference types and zero-filled for value types, e.g. 0 for
            // int. NULL_OrDefault below produces the same value.
            Output_Out = default(T);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BSWNTi7H1VU52eq9Cil8ol", Name = "NULL_OrDefault")]
        public static void NULL_OrDefault<T>([global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
        {
            Output_Out = default(T);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "iNiryArceySKUwsc0ZGgt3", Name = "OperatorEquals")]
        public static void OperatorEquals([global::VL.Core.Import.Pin(Name = "Input")] object Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] object Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // object.Equals returns true when both inputs are null and false when only one is;
            // otherwise it calls the first input's Equals. A boxed int 1 and a boxed long 1 are
            // therefore not equal.
            Result_Out = object.Equals(Input_In, Input_2_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "C6ZGfEVc40Wsku1MGh2Nd9", Name = "ToString")]
        public static void ToString([global::VL.Core.Import.Pin(Name = "Input")] object Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out string Result_Out)
        {
            // Convert.ToString formats IFormattable values with the current culture, so 1.5 may
            // become "1,5" under a culture that uses a comma as its decimal separator.
            Result_Out = global::System.Convert.ToString(Input_In);
        }
    }
}
