using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _AppControl_.Application.Transitions
{
    public sealed partial class EndlessTimedQueue_C<T>
    {
        /// <summary>
        /// Reports a value to this queue. The first value is enqueued. A value equal to the previous one only
        /// stretches the previous entry to the new end time; any other value goes through ReportYetAnotherValue.
        /// </summary>
        [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Rw3Kb7XcNm1QzT5vHd9LsY")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public EndlessTimedQueue_C<T> ReportValue<AdM>([Pin(Name = "Item")] VL.Lib.Application.TimedValue<T> Item_In) where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorEquals<T>
        {
            var previous = Previous;
            if (previous == null)
                return DoEnqueue(Item_In);
            AdM.OperatorEquals(previous.Value, Item_In.Value, out var isEqual);
            if (isEqual)
            {
                previous.To = Item_In.To;
                return this;
            }
            return ReportYetAnotherValue(Item_In);
        }
    }
}
