/*
 * Wraps a System.Random as a patch data object. CreateDefault fills it with an unseeded generator,
 * while both constructors leave it null until something assigns it.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Random_.Math
{
    /// <summary>
    /// Holds the System.Random that the random nodes draw from.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "Dw4aXh6SnA0pDy4CiT2vGe")]
    [Name("RandomGenerator")]
    [Smell(SymbolSmell.Data)]
    public sealed class RandomGenerator_R : PatchedObject<RandomGenerator_R>, IDisposable
    {
        /// <summary>
        /// Public so the random nodes can draw from the generator directly.
        /// </summary>
        [Element(DocumentId = "UNEp0IfLnzzQSREnB6DIOD", PersistentId = "Yh3cLw9FrT6kNp1VbQ4mXs")]
        public Random Random;

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static RandomGenerator_R CreateDefault()
        {
            var instance = new RandomGenerator_R(NodeContext.CurrentRoot.WithDefinitionId("UNEp0IfLnzzQSREnB6DIOD", "Dw4aXh6SnA0pDy4CiT2vGe"), PatchedObject.NewIdentity());
            // No seed is given, so sequences differ from run to run.
            instance.Random = new Random();
            return instance;
        }

        /// <summary>
        /// Nothing to release here; System.Random is not disposable.
        /// </summary>
        public void Dispose()
        {
        }

        public RandomGenerator_R() { }

        public RandomGenerator_R(NodeContext context, uint identity) : base(context, identity) { }
    }
}
