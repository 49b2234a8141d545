// Stand-in for the runtime's log sources: where a logged message comes from.
namespace VL.Core.Logging
{
    public enum LogSource { App }
}
