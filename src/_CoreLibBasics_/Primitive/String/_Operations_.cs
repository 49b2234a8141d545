/*
 * Turns common System.String operations into nodes. Each method hands its inputs to one .NET
 * string member or operator and gives back the result through an out parameter. No state is shared
 * between calls.
 */
namespace _CoreLibBasics_.Primitive.String
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TnloTcZmzXy4RUyuVp7PMs", Name = "CreateDefault")]
        public static string CreateDefault()
        {
            // The empty string, not null, so downstream string nodes can read Length or call
            // members without a null case.
            return "";
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UIPjhYyObZmjscSKP5RXtW", Name = "IsNullOrWhiteSpace")]
        public static void IsNullOrWhiteSpace([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // True for null, for "" and for text made only of whitespace such as " \t"; false as
            // soon as one other character appears.
            Result_Out = string.IsNullOrWhiteSpace(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "s9ak0gVpwfVQFcqHv3AXoj", Name = "Join")]
        public static void Join([global::VL.Core.Import.Pin(Name = "Separator")] string Separator_In, [global::VL.Core.Import.Pin(Name = "Input")] global::System.Collections.Generic.IEnumerable<string> Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out string Result_Out)
        {
            // The separator goes between items only, so "Join(", ", [a, b])" gives "a, b". An
            // empty sequence gives "", and null items count as empty text.
            Result_Out = string.Join(Separator_In, Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lZDMsEXcJOqoKQpkJwvJMP", Name = "LastIndexOf")]
        public static void LastIndexOf([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Value")] string Value_In, [global::VL.Core.Import.Pin(Name = "Comparison")] global::System.StringComparison Comparison_In, [global::VL.Core.Import.Pin(Name = "Index")] out int Index_Out)
        {
            // Returns the start index of the last match, or -1 when there is none. For example,
            // "a.b.c" searched for "." with Ordinal gives 3. A null Input throws.
            Index_Out = Input_In.LastIndexOf(Value_In, Comparison_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "kIwbVGutJD21Wv5YCUVZG0", Name = "Length")]
        public static void Length([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Length")] out int Length_Out)
        {
            // Counts UTF-16 code units, so a character outside the basic plane counts as 2. A null
            // Input throws.
            Length_Out = Input_In.Length;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "kxuxVafD5gFwm9kFvPzzpJ", Name = "NE")]
        public static void NE([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] string Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // The string operator compares contents ordinally, not references, so "abc" vs "ABC"
            // is true. Two nulls count as equal and give false.
            Result_Out = Input_In != Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "i6YXiNJ4yLU38BeAzjYfUJ", Name = "NewLine")]
        public static void NewLine([global::VL.Core.Import.Pin(Name = "Result")] out string Result_Out)
        {
            // The line break of the running system: "\r\n" on Windows and "\n" on Unix-like
            // systems.
            Result_Out = global::System.Environment.NewLine;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DCEWuqbedk1rMkDAcrmkh3", Name = "OperatorEquals")]
        public static void OperatorEquals([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] string Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // Ordinal, case-sensitive content comparison: "a" and "A" give false, and two nulls
            // give true.
            Result_Out = Input_In == Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "z5RgR96xgPexhoe9XgoqDr", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] string Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out string Output_Out)
        {
            // A null operand acts as empty text, so "ab" plus null gives "ab" and two nulls give
            // "".
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "iMJAYkQkJpSaYESVFlLjJJ", Name = "Remove_Count")]
        public static void Remove_Count([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Start Index")] int Start_Index_In, [global::VL.Core.Import.Pin(Name = "Count")] int Count_In, [global::VL.Core.Import.Pin(Name = "Result")] out string Result_Out)
        {
            // Drops Count characters starting at Start Index: "hello" with 1 and 3 gives "ho". A
            // range that runs past the end throws ArgumentOutOfRangeException.
            Result_Out = Input_In.Remove(Start_Index_In, Count_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SmdX6BUwAaRJJhcBbWxpUt", Name = "Replace")]
        public static void Replace([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Old Value")] string Old_Value_In, [global::VL.Core.Import.Pin(Name = "New Value")] string New_Value_In, [global::VL.Core.Import.Pin(Name = "Result")] out string Result_Out)
        {
            // Replaces every non-overlapping match from left to right, ordinally: "aaa" with "aa"
            // to "b" gives "ba". A null New Value deletes the matches, and an empty Old Value
            // throws.
            Result_Out = Input_In.Replace(Old_Value_In, New_Value_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CNfVYXOoMrYIBYv0PIwK5p", Name = "Split_String")]
        public static void Split_String([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Separator")] string Separator_In, [global::VL.Core.Import.Pin(Name = "Options")] global::System.StringSplitOptions Options_In, [global::VL.Core.Import.Pin(Name = "Result")] out global::VL.Lib.Collections.Spread<string> Result_Out)
        {
            // "a,,b" split on "," gives [a, "", b] with None and [a, b] with RemoveEmptyEntries.
            // The resulting array becomes the output spread.
            Result_Out = global::VL.Lib.Collections.Spread<string>.Create(Input_In.Split(Separator_In, Options_In));
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DcIgEMjSUdGdvSCbQyOLEo", Name = "StartsWith")]
        public static void StartsWith([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Value")] string Value_In, [global::VL.Core.Import.Pin(Name = "Comparison")] global::System.StringComparison Comparison_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // The Comparison decides case handling: "Hello" with "he" is false under Ordinal and
            // true under OrdinalIgnoreCase. An empty Value gives true.
            Result_Out = Input_In.StartsWith(Value_In, Comparison_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "hVe1lngjAzoWdvMLISdOkT", Name = "Substring_Length")]
        public static void Substring_Length([global::VL.Core.Import.Pin(Name = "Input")] string Input_In, [global::VL.Core.Import.Pin(Name = "Start Index")] int Start_Index_In, [global::VL.Core.Import.Pin(Name = "Length")] int Length_In, [global::VL.Core.Import.Pin(Name = "Result")] out string Result_Out)
        {
            // Takes Length characters from Start Index: "hello" with 1 and 3 gives "ell". Start
            // plus length beyond the end throws.
            Result_Out = Input_In.Substring(Start_Index_In, Length_In);
        }

        // Any string parses as itself.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QWx0Mqf94WACI2CbdlWpR8", Name = "TryParse")]
        public static void TryParse([global::VL.Core.Import.Pin(Name = "String")] string String_In, [global::VL.Core.Import.Pin(Name = "Value")] out string Value_Out, [global::VL.Core.Import.Pin(Name = "Success")] out bool Success_Out)
        {
            Value_Out = String_In;
            // Success is reported even for a null String, which is passed through unchanged as the
            // Value.
            Success_Out = true;
        }
    }
}
