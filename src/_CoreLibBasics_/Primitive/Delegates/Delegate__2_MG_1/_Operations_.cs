namespace _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_1
{
    public static class _Operations_
    {
        // A delegate that ignores its arguments and returns the adaptive default of the result type.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "u5kHvRwMzzuVtYkwMJFrCf", Name = "CreateDefault")]
        public static global::System.Func<T1, T2, TResult> CreateDefault<T1, T2, TResult, AdM>() where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<TResult>
        {
            AdM.CreateDefault(out TResult result);
            return (arg1, arg2) => result;
        }
    }
}
