/*
 * Holds an envelope's four shape values as plain public fields. Create fills them from its pins,
 * whose serialized defaults are 0.1, 0.2, 0.5 and 0.4. CreateDefault builds a single shared
 * instance with those same values through __CreateDefault__. ADSRData reads Attack, Decay and
 * Release as stage lengths and Sustain as a level.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// The envelope's shape: Attack, Decay and Release are the stage lengths (seconds for ADSR, frames for ADSR
    /// (FrameBased)), Sustain is the level held between Decay and Release.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fq9YqC3xEa2JoQ7pPh6CnC")]
    [Name("ADSRSettings")]
    [Smell(SymbolSmell.Data)]
    public sealed class ADSRSettings_R : PatchedObject<ADSRSettings_R>, IDisposable
    {
        /// <summary>
        /// Set only while this thread builds the shared default, so a nested request for it reports
        /// recursion rather than recursing.
        /// </summary>
        [ThreadStatic]
        static ADSRSettings_R __instanceBeingConstructed__;

        /// <summary>
        /// Built on first use and then handed to every CreateDefault caller, so all of them share
        /// one instance.
        /// </summary>
        static ADSRSettings_R __DEFAULT__;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ca8rNv3TdX5KmQw1YhBe6J")]
        public float Attack;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Hs4yDp9LfG2VnUc7RkWt1Z")]
        public float Decay;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Nb6tKe1WqJ8ZsRh3MxPa4C")]
        public float Sustain;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Tg9cHm5BvY2LdFk7QnWe3S")]
        public float Release;

        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ru3jXa8NcK6WpTe2GvHd9M")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Data)]
        [return: Pin(IsState = true)]
        public static ADSRSettings_R Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, [SerializedDefaultValue("0.1", false)] [Pin(Name = "Attack")] float Attack_In, [SerializedDefaultValue("0.2", false)] [Pin(Name = "Decay")] float Decay_In, [SerializedDefaultValue("0.5", false)] [Pin(Name = "Sustain")] float Sustain_In, [SerializedDefaultValue("0.4", false)] [Pin(Name = "Release")] float Release_In)
        {
            // The context gets this type's definition and is marked immutable before the new
            // instance is made with it.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Fq9YqC3xEa2JoQ7pPh6CnC").WithIsImmutable(true);
            var instance = new ADSRSettings_R(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context, Attack_In, Decay_In, Sustain_In, Release_In);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static ADSRSettings_R CreateDefault()
        {
            // After the first call, the cached default is returned without running __COMPUTE__
            // again.
            return __DEFAULT__ ??= __COMPUTE__();

            ADSRSettings_R __COMPUTE__()
            {
                if (__instanceBeingConstructed__ != null)
                    return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
                try
                {
                    var instance = __instanceBeingConstructed__ = new ADSRSettings_R(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Fq9YqC3xEa2JoQ7pPh6CnC").WithIsImmutable(true), PatchedObject.NewIdentity());
                    return instance.__CreateDefault__();
                }
                finally
                {
                    // Reset in finally so a failed construction does not leave later calls
                    // reporting recursion.
                    __instanceBeingConstructed__ = null;
                }
            }
        }

        [return: Pin(IsState = true)]
        public ADSRSettings_R __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, float Attack_In, float Decay_In, float Sustain_In, float Release_In)
        {
            // Throws InsufficientExecutionStackException instead of letting deeply nested creation
            // overflow the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Attack = Attack_In;
            Decay = Decay_In;
            Sustain = Sustain_In;
            Release = Release_In;
            return this;
        }

        [return: Pin(IsState = true)]
        public ADSRSettings_R __CreateDefault__()
        {
            // These values match the SerializedDefaultValue attributes on Create, so an unset pin
            // and the default instance describe the same envelope.
            Attack = 0.1f;
            Decay = 0.2f;
            Sustain = 0.5f;
            Release = 0.4f;
            return this;
        }

        public void Dispose()
        {
        }

        public ADSRSettings_R() { }

        public ADSRSettings_R(NodeContext context, uint identity) : base(context, identity) { }
    }
}
