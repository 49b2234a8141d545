namespace _VL_Reactive_.Reactive.EventPattern
{
    /// <summary>
    /// An event as it arrives on an observable made from an event: its sender and arguments.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Ryg5APLvDjudzN6OhrXW7o", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void EventArgs<TSender, TEventArgs>(global::System.Reactive.EventPattern<TSender, TEventArgs> Input, out TEventArgs Event_Args) => Event_Args = Input.EventArgs;
    }
}
