/*
 * Keeps a running sum of type T as a patched object. Create and CreateDefault build an instance
 * bound to its node context and then set Value, either from Initial Value or from AdM's default.
 * Step adds through AdM, Reset replaces Value, and GetValue reads it. Every change goes through
 * __WITH__, which writes in place when the context is mutable and otherwise may return a new copy,
 * so callers must keep the instance each method returns.
 */
using System;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>
    /// Sums up the steps it is given, starting from Initial Value; Reset starts over from a new value.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Cz9uUc5ZpC2VfPz2MiWo7L")]
    [Name("Integrator")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class Integrator_P<T> : PatchedObject<Integrator_P<T>>, IDisposable
    {
        /// <summary>
        /// ThreadStatic keeps one guard per thread, so a CreateDefault running on another thread is
        /// not taken for recursion.
        /// </summary>
        [ThreadStatic]
        static Integrator_P<T> __instanceBeingConstructed__;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Vh2rKs7NcM4BxWd9TqLf1G")]
        public T Value;

        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Sd5tHm1XwQ8ZcNb3RgKv6Y")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static Integrator_P<T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name = "Initial Value")] T Initial_Value_In) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Cz9uUc5ZpC2VfPz2MiWo7L");
            var instance = new Integrator_P<T>(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__<AdM>(Node_Context, Initial_Value_In);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static Integrator_P<T> CreateDefault<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // A second CreateDefault on the same thread, while one is still constructing, is
            // handed to CompilationHelper.ReportRecursive instead of building again without end.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                __instanceBeingConstructed__ = new Integrator_P<T>(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Cz9uUc5ZpC2VfPz2MiWo7L"), PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__<AdM>();
            }
            finally
            {
                // The finally clears the guard even when __CreateDefault__ throws, so a failed
                // construction does not block later ones.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>Adds the step to the value.</summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Gx9cLq4TbW2MkRh7NdVs3F")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public Integrator_P<T> Step<AdM>([Pin(Name = "Step")] T Step_In) where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>
        {
            // With Value 2.5 and Step 0.5, the sum 3 is handed to __WITH__. Nothing here limits or
            // checks the result.
            AdM.OperatorPlus(Value, Step_In, out var value);
            return __WITH__(value);
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Bm3wNs8QdK5XtHc1ZrGy7L")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public Integrator_P<T> Reset([Pin(Name = "Value")] T Value_In)
        {
            // Value_In replaces the sum as it is, so unlike Step no AdM is needed.
            return __WITH__(Value_In);
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Wr7kFd2HcT9NbVx4LmQs6E")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public Integrator_P<T> GetValue([Pin(Name = "Value")] out T Value_Out)
        {
            Value_Out = Value;
            return this;
        }

        [return: Pin(IsState = true)]
        public Integrator_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, T Initial_Value_In) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Value = Initial_Value_In;
            return this;
        }

        [return: Pin(IsState = true)]
        public Integrator_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out Value);
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Dispose runs inside the scope that MakeCurrentIfNone returns for this object's app
            // host, and the using ends that scope afterwards.
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public Integrator_P()
        {
        }

        public Integrator_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public Integrator_P(Integrator_P<T> other) : base(other)
        {
            // Every field must be copied here, since __WITH__ builds its copies with this
            // constructor.
            Value = other.Value;
        }

        internal Integrator_P<T> __WITH__(T Value)
        {
            // In a mutable context the new value is written in place and the same instance is
            // returned.
            if (!__GetContext__().IsImmutable)
            {
                this.Value = Value;
                return this;
            }
            // In an immutable context, a value equal by EqualityComparer<T>.Default returns the
            // unchanged instance, so a Step of zero makes no copy. Any other value yields a copy
            // with only Value replaced.
            if (global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value))
                return this;
            var copy = new Integrator_P<T>(this);
            copy.Value = Value;
            return copy;
        }
    }
}
