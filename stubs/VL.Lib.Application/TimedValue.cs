// Stands in for the runtime's timed value: a value that holds over a span of time (From .. To).
namespace VL.Lib.Application
{
    public sealed class TimedValue<T>
    {
        public TimedValue(double from, double to, T value) { From = from; To = to; Value = value; }

        public double From { get; }
        public double To { get; set; }
        public T Value { get; }

        public void Split(out double from, out double to, out T value)
        {
            from = From;
            to = To;
            value = Value;
        }
    }
}
