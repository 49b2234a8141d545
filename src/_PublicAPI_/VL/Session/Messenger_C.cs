/*
 * Keeps one message shown on ids of its context's node path. Refresh calls the producer every time
 * and compares its texts, with severity, Skip and Depth, to the tuple stored in Shown. Only on a
 * change or on Force does it clear the old messages held in Messages and add new ones. Clear
 * resets Messages and Shown together.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices;
using VL.AppServices.CompilerServices;

namespace _PublicAPI_.VL.Session
{
    /// <summary>
    /// Shows one message, produced on demand, on the ids of the node path of its context, and removes it
    /// when hidden, cleared or disposed.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "IzV4qC22hQz2bkTKYQasnE")]
    [Name("Messenger")]
    [Smell(SymbolSmell.Internal)]
    public sealed class Messenger_C : PatchedObject<Messenger_C>, IDisposable
    {
        /// <summary>
        /// Holds what AddPersistentMessage returned for each id; it stays null when the
        /// parameterless constructor is used.
        /// </summary>
        [Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "FSUNdJ3bMTFo2bZPssPDaz")]
        public CompositeDisposable Messages;

        /// <summary>
        /// The boxed tuple last shown; null means nothing is shown, so the next Refresh always adds
        /// messages.
        /// </summary>
        [Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "fg0f8LD09gzFGT8h2VR6Su")]
        public object Shown;

        [CreateNew]
        [Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "EiSM7MkIezpgp1a63MRdBX")]
        [return: Pin(IsState = true)]
        public static Messenger_C Create([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("RyHGnrGwx62M5wAmYdxalg", "IzV4qC22hQz2bkTKYQasnE");
            return new Messenger_C(Node_Context, NewIdentity()) { Messages = new CompositeDisposable() };
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static Messenger_C CreateDefault()
            => new Messenger_C(NodeContext.CurrentRoot.WithDefinitionId("RyHGnrGwx62M5wAmYdxalg", "IzV4qC22hQz2bkTKYQasnE"), NewIdentity()) { Messages = new CompositeDisposable() };

        [Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "lMbynRLYEfhrgt9BoC91Lf")]
        [return: Pin(IsState = true)]
        public Messenger_C Clear()
        {
            // CompositeDisposable.Clear disposes every held item and empties the collection, so it
            // is reused on the next Refresh.
            Messages.Clear();
            Shown = null;
            return this;
        }

        /// <summary>
        /// While not hidden, the producer's message is shown on the path's ids (after Skip, at most Depth of them);
        /// it is replaced when its texts or settings change, or on Force.
        /// </summary>
        [Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "ZGLGwiGuuOgMC6zTg5mTGz")]
        [return: Pin(IsState = true)]
        public Messenger_C Refresh([Pin(Name = "Force")] bool Force_In, [Pin(Name = "Hide")] bool Hide_In, [Pin(Name = "Severity")] global::VL.Lang.MessageSeverity Severity_In, [Pin(Name = "Producer")] global::VL.Lang.MessageInfoProducer Producer_In, [Pin(Name = "Skip")] int Skip_In, [Pin(Name = "Depth")] int Depth_In)
        {
            if (Hide_In)
                return Clear();
            // The producer runs on every call, even when nothing changed, because its texts are
            // part of the comparison.
            Producer_In(out var what, out var why, out var how, out var doc);
            var shown = (Severity_In, what, why, how, doc, Skip_In, Depth_In);
            // Boxed ValueTuples compare field by field, so equal texts and settings leave the
            // current messages untouched.
            if (!Force_In && Equals(shown, Shown))
                return this;
            Clear();
            // With path ids a, b, c, d, a Skip of 1 and a Depth of 2 add messages on b and c; a
            // Depth of 0 adds none.
            foreach (var id in __GetContext__().Path.Stack.Skip(Skip_In).Take(Depth_In))
                Messages.Add(global::VL.Lang.PublicAPI.SessionNodes.AddPersistentMessage(new global::VL.Lang.Message(id, Severity_In, what, why, how, doc)));
            Shown = shown;
            return this;
        }

        /// <summary>
        /// The null check covers an instance built by the parameterless constructor, where Messages
        /// is never set.
        /// </summary>
        public void Dispose() => Messages?.Dispose();

        public Messenger_C() { }

        public Messenger_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
