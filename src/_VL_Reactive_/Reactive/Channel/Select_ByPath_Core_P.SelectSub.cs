#pragma warning disable 1591
namespace _VL_Reactive_.Reactive.Channel
{
    public sealed partial class Select_ByPath_Core_P<A, B>
    {
        /// <summary>Creates a new instance of the type setting all the fields to their default value.</summary>
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public Select_ByPath_Core_P<A, B> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<B>
        {
            _CoreLibBasics_.Primitive.Object._Operations_.NULL_OrDefault<B>(out var Value_0);
            var @this = this;
            @this.Default_Value = Value_0;
            @this.__cache_PiHuHWxEBJmLRIDtIV7xak = null;
            return @this;
        }

        private sealed partial class MergeScope<AdM>
        {
            /// <summary>
            /// Handles the main-to-sub direction. It resolves the path in the main message and hands the data on to
            /// the sub channel. A null message gives the Default Value; a missing path or data of another type is
            /// warned about and nothing is handed on.
            /// </summary>
            internal global::VL.Core.Optional<B> SelectSub(A Input_In_98)
            {
                using var _ = Scope.Owner.__GetAppHost__().MakeCurrentIfNone();
                var IsNull_1 = Input_In_98 is null;
                _System_Reflection_.System.Reflection.IVLObject._Operations_.TryGetValueByPath<B>(Input_In_98, Scope.Path_6, Scope.__auto_0, out var Value_2, out var Found_3, out var SelectionFailed_4);
                var PathNotFoundProducer_5 = Scope.PathNotFoundProducer ??= new global::VL.Lang.MessageInfoProducer(Scope.PathNotFoundInfo);
                Output_36.Refresh(false, IsNull_1 || !SelectionFailed_4, __v_H7XbR1LaYxKLZfQAeU9wzT, PathNotFoundProducer_5, 0, 9999);
                var TypeMismatchProducer_6 = Scope.TypeMismatchProducer ??= new global::VL.Lang.MessageInfoProducer(Scope.TypeMismatchInfo);
                Output_38.Refresh(false, Found_3 || SelectionFailed_4, __v_JWdzs7iSDbBQYnG4P5P4Z1, TypeMismatchProducer_6, 0, 9999);
                return Found_3 || IsNull_1 ? new global::VL.Core.Optional<B>(Value_2) : default;
            }
        }
    }
}
