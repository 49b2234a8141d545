/*
 * Wraps a FileMover as two stateful nodes: Copier_P passes its pins to FileMover.CopyAsync and
 * Mover_P to FileMover.MoveAsync, and each returns the In Progress and Success flags through out
 * parameters. Create gives an instance its own new FileMover through __Create__. CreateDefault
 * builds an instance whose Mover is null and is guarded against re-entry on the same thread.
 * Update reads Mover without a null check, so it expects an instance built through Create.
 * __With__ and __WITH__ set Mover in place on a mutable context, or copy the object on an
 * immutable one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.IO;
using VL.Model;

namespace _CoreLibBasics_.IO
{
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FNW0C0nOSpRMXPPUCLdhqw")]
    [Name("Copier")]
    [Smell((SymbolSmell)8)]
    public sealed class Copier_P : PatchedObject<Copier_P>, IDisposable
    {
        /// <summary>
        /// Per-thread marker for the instance CreateDefault is building; a non-null value means
        /// default construction has re-entered itself on this thread.
        /// </summary>
        [ThreadStatic]
        private static Copier_P __instanceBeingConstructed__;

        /// <summary>
        /// The FileMover that performs the copy: set by __Create__, null after __CreateDefault__,
        /// and the same reference in copies made by the copy constructor.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Q5t70KlceI0Lw1Zl0ialNq")]
        public FileMover Mover;

        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "K6yp4wGnoIVP6U385nWOHr")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static Copier_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the context with this node's definition ids before constructing, so the new
            // instance is tied to the Copier definition.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "FNW0C0nOSpRMXPPUCLdhqw");
            var instance = new Copier_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static Copier_P CreateDefault()
        {
            // Re-entry guard: while a default instance is being built on this thread, the
            // half-built instance goes to ReportRecursive instead of a second build starting.
            if (__instanceBeingConstructed__ != null)
            {
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }

            try
            {
                var instance = new Copier_P(
                    NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "FNW0C0nOSpRMXPPUCLdhqw"),
                    NewIdentity());
                // Set after construction and before __CreateDefault__, so only that call is
                // covered by the guard.
                __instanceBeingConstructed__ = instance;
                return instance.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so an exception in __CreateDefault__ does not leave the
                // marker set and make later calls look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Copies the pins into locals, lets Mover.CopyAsync report progress and success through
        /// its out parameters, and returns this, so the state output stays the same instance.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IkDqPsKnugtNBWGIV8Gy0d")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Copier_P Update(
            [Pin(Name = "From")] global::VL.Lib.IO.Path From_In,
            [Pin(Name = "To")] global::VL.Lib.IO.Path To_In,
            [Pin(Name = "Replace Existing")] Boolean Replace_Existing_In,
            [Pin(Name = "Copy")] Boolean Copy_In,
            [Pin(Name = "Abort")] Boolean Abort_In,
            [Pin(Name = "In Progress")] out Boolean In_Progress_Out,
            [Pin(Name = "Success")] out Boolean Success_Out)
        {
            var _mover_ = Mover;
            var _from_ = From_In;
            var _to_ = To_In;
            var _replaceExisting_ = Replace_Existing_In;
            var _copy_ = Copy_In;
            var _abort_ = Abort_In;
            _mover_.CopyAsync(
                _from_,
                _to_,
                _replaceExisting_,
                _copy_,
                _abort_,
                out bool _inProgress_,
                out bool _success_);

            In_Progress_Out = _inProgress_;
            Success_Out = _success_;
            return this;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Copier_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, instead
            // of a process-ending stack overflow from deeply nested construction.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each Create call gets a separate FileMover, so separately created nodes keep
            // separate copy state.
            var mover = new FileMover();
            Mover = mover;
            return this;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Copier_P __CreateDefault__()
        {
            // Default instances hold no FileMover, so calling Update on one would dereference
            // null.
            Mover = null;
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's app host current only when none is, and
            // disposing the frame undoes that, so the public Dispose always runs under an app
            // host.
            using (AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Copier_P()
        {
        }

        public Copier_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by __WITH__. It copies the Mover reference, so the copy and the original drive the
        /// same FileMover.
        /// </summary>
        public Copier_P(Copier_P other) : base((PatchedObject)other)
        {
            Mover = other.Mover;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // GetValueOrExisting takes "Mover" from the dictionary when that key is present and
            // otherwise keeps the current field, then passes the value to __WITH__.
            return __WITH__(CompilationHelper.GetValueOrExisting<FileMover>(values, "Mover", ref Mover));
        }

        internal Copier_P __WITH__(FileMover Mover)
        {
            var result = this;
            // On an immutable context this object is never changed: a copy is made only when the
            // new mover differs by Equals, so passing the current mover returns this. On a mutable
            // context the field is overwritten and this is returned.
            if (__GetContext__().IsImmutable)
            {
                if (!Equals(Mover, this.Mover))
                {
                    result = new Copier_P(this);
                    result.Mover = Mover;
                }
            }
            else
            {
                this.Mover = Mover;
            }
            return result;
        }

        protected override object __ReadProperty__(string key)
        {
            // "Mover" is the only key that can be read; any other key returns null.
            if (key == "Mover")
            {
                return Mover;
            }
            return null;
        }
    }

    /// <summary>
    /// Same lifecycle, guard and With logic as Copier_P. Only Update differs: it calls MoveAsync,
    /// and its Move pin takes the place of Copy.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UmULxNzTGLJHeChq1r7pVt")]
    [Name("Mover")]
    [Smell((SymbolSmell)8)]
    public sealed class Mover_P : PatchedObject<Mover_P>, IDisposable
    {
        /// <summary>
        /// Separate from Copier_P's marker, so a default Copier under construction does not trip
        /// this guard.
        /// </summary>
        [ThreadStatic]
        private static Mover_P __instanceBeingConstructed__;

        /// <summary>
        /// The FileMover that performs the move. It is null on default instances and shared with
        /// any copy made by the copy constructor.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Mtp7eQy1052NVgbLCGFnu3")]
        public FileMover Mover;

        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MSkSU0d43HuNsdsSbAkS1w")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static Mover_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "UmULxNzTGLJHeChq1r7pVt");
            var instance = new Mover_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static Mover_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
            {
                // Returns the instance already being built on this thread instead of starting a
                // second default construction.
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }

            try
            {
                var instance = new Mover_P(
                    NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "UmULxNzTGLJHeChq1r7pVt"),
                    NewIdentity());
                __instanceBeingConstructed__ = instance;
                return instance.__CreateDefault__();
            }
            finally
            {
                // Always reset, even when __CreateDefault__ throws, so the next CreateDefault on
                // this thread is not treated as recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SgS2zYEZZj2NJXF2n1YoC9")]
        [ShowCategory(true)]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Mover_P Update(
            [Pin(Name = "From")] global::VL.Lib.IO.Path From_In,
            [Pin(Name = "To")] global::VL.Lib.IO.Path To_In,
            [Pin(Name = "Replace Existing")] Boolean Replace_Existing_In,
            [Pin(Name = "Move")] Boolean Move_In,
            [Pin(Name = "Abort")] Boolean Abort_In,
            [Pin(Name = "In Progress")] out Boolean In_Progress_Out,
            [Pin(Name = "Success")] out Boolean Success_Out)
        {
            var _mover_ = Mover;
            var _from_ = From_In;
            var _to_ = To_In;
            var _replaceExisting_ = Replace_Existing_In;
            var _move_ = Move_In;
            var _abort_ = Abort_In;
            // Move and Abort are passed to MoveAsync unchanged; all progress and success tracking
            // happens inside FileMover.
            _mover_.MoveAsync(
                _from_,
                _to_,
                _replaceExisting_,
                _move_,
                _abort_,
                out bool _inProgress_,
                out bool _success_);

            In_Progress_Out = _inProgress_;
            Success_Out = _success_;
            return this;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Mover_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // A new FileMover per Create call, so separately created Mover nodes do not share move
            // state.
            var mover = new FileMover();
            Mover = mover;
            return this;
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public Mover_P __CreateDefault__()
        {
            Mover = null;
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            using (AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public Mover_P()
        {
        }

        public Mover_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Shares the source's FileMover reference, so a move started on the original is still seen
        /// through the copy.
        /// </summary>
        public Mover_P(Mover_P other) : base((PatchedObject)other)
        {
            Mover = other.Mover;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(CompilationHelper.GetValueOrExisting<FileMover>(values, "Mover", ref Mover));
        }

        internal Mover_P __WITH__(FileMover Mover)
        {
            var result = this;
            if (__GetContext__().IsImmutable)
            {
                // Copies only on an actual change, so setting the same FileMover on an immutable
                // context allocates nothing.
                if (!Equals(Mover, this.Mover))
                {
                    result = new Mover_P(this);
                    result.Mover = Mover;
                }
            }
            else
            {
                this.Mover = Mover;
            }
            return result;
        }

        protected override object __ReadProperty__(string key)
        {
            // Any key other than "Mover" returns null.
            if (key == "Mover")
            {
                return Mover;
            }
            return null;
        }
    }
}
