/*
 * A record of five fields describing one splitting step, generic in the token type. Create fills
 * every field from its pins, and CreateDefault fills each field with the default AdM provides for
 * that field's type. __With__ and __ReadProperty__ map persistent ids to fields, letting generic
 * code read one field or build a copy with some fields replaced. Each id used there must equal the
 * PersistentId on its field's Element attribute.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Tokenizer_.IO.Tokenizer
{
    /// <summary>
    /// What one pass of a splitter reports to the tokenizer: the token cut (if one was found), how many bytes of the
    /// buffer it used, whether bytes remain, and whether splitting stops for this frame.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "PhYa7lMfMMxotbam0hfliJ")]
    [Name("Result")]
    public sealed class Result_C<T> : PatchedObject<Result_C<T>>
    {
        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "uiv1eLXuxqxCWHBHFEOnLu")]
        public T Token;

        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "dCOl12GJdEroG4QzcvO49i")]
        public bool Found;

        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "29KWjeQLmHBUmaNEYMBdjq")]
        public int Bytes_Used;

        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "gFqcUCJTaT7IjpTyKd5lwi")]
        public bool Has_Remainder;

        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "jpTZ6uwpw8WJXhYCORp2qb")]
        public bool Stop;

        [CreateNew]
        [Element(DocumentId = "GwtzrCcDa6uL2tyjBJ0NTO", PersistentId = "4fb5znC4x3smGkUvabkcNf")]
        [return: Pin(IsState = true)]
        public static Result_C<T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name = "Token")] T Token_In, [Pin(Name = "Found")] bool Found_In, [Pin(Name = "Bytes Used")] int Bytes_Used_In, [Pin(Name = "Has Remainder")] bool Has_Remainder_In, [Pin(Name = "Stop")] bool Stop_In)
            where AdM : struct
        {
            Node_Context = Node_Context.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "PhYa7lMfMMxotbam0hfliJ");
            // All five fields are set from the pins, so nothing is left at its type default.
            return new Result_C<T>(Node_Context, NewIdentity()) { Token = Token_In, Found = Found_In, Bytes_Used = Bytes_Used_In, Has_Remainder = Has_Remainder_In, Stop = Stop_In };
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static Result_C<T> CreateDefault<AdM>()
            where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>
        {
            // The instance starts with type defaults, and each field is then overwritten by AdM
            // below.
            var result = new Result_C<T>(NodeContext.CurrentRoot.WithDefinitionId("GwtzrCcDa6uL2tyjBJ0NTO", "PhYa7lMfMMxotbam0hfliJ"), NewIdentity());
            // The fields are passed straight as out arguments, so AdM writes into the new
            // instance. The overload is chosen by field type: T for Token, int for Bytes_Used and
            // bool for the three flags.
            AdM.CreateDefault(out result.Token);
            AdM.CreateDefault(out result.Found);
            AdM.CreateDefault(out result.Bytes_Used);
            AdM.CreateDefault(out result.Has_Remainder);
            AdM.CreateDefault(out result.Stop);
            return result;
        }

        public Result_C()
        {
        }

        public Result_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public Result_C(Result_C<T> other) : base(other)
        {
            // Copies all five fields, which __With__ relies on before overwriting the ones it was
            // given.
            Token = other.Token;
            Found = other.Found;
            Bytes_Used = other.Bytes_Used;
            Has_Remainder = other.Has_Remainder;
            Stop = other.Stop;
        }

        /// <summary>
        /// Starts from the current values and overwrites only those whose ids appear in values. An
        /// empty dictionary therefore gives a copy equal in every field, and this instance is never
        /// changed. Example: a dictionary holding 5 under the Bytes_Used id yields a copy with
        /// Bytes_Used 5 and the other four fields unchanged.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var token = Token; var found = Found; var bytesUsed = Bytes_Used; var hasRemainder = Has_Remainder; var stop = Stop;
            CompilationHelper.GetValueOrExisting(values, "uiv1eLXuxqxCWHBHFEOnLu", ref token);
            CompilationHelper.GetValueOrExisting(values, "dCOl12GJdEroG4QzcvO49i", ref found);
            CompilationHelper.GetValueOrExisting(values, "29KWjeQLmHBUmaNEYMBdjq", ref bytesUsed);
            CompilationHelper.GetValueOrExisting(values, "gFqcUCJTaT7IjpTyKd5lwi", ref hasRemainder);
            CompilationHelper.GetValueOrExisting(values, "jpTZ6uwpw8WJXhYCORp2qb", ref stop);
            return new Result_C<T>(this) { Token = token, Found = found, Bytes_Used = bytesUsed, Has_Remainder = hasRemainder, Stop = stop };
        }

        /// <summary>
        /// Value-typed fields come back boxed, and an unknown key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key switch
        {
            "uiv1eLXuxqxCWHBHFEOnLu" => Token,
            "dCOl12GJdEroG4QzcvO49i" => Found,
            "29KWjeQLmHBUmaNEYMBdjq" => Bytes_Used,
            "gFqcUCJTaT7IjpTyKd5lwi" => Has_Remainder,
            "jpTZ6uwpw8WJXhYCORp2qb" => Stop,
            _ => null
        };
    }
}
