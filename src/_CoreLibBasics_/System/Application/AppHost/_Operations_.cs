namespace _CoreLibBasics_.System.Application.AppHost
{
    public static class _Operations_
    {
        /// <summary>
        /// The default app host is the one current on the calling flow.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Qyv2Gyr2UEUykhseVx0ojU"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::VL.Core.AppHost CreateDefault() => global::VL.Core.AppHost.Current;
    }
}
