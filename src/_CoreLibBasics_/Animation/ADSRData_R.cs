/*
 * Holds an envelope's state as a value that is replaced rather than edited. Each stage change and
 * each level update returns a new copy built by the copy constructor, or the same instance when
 * nothing changed. A time-based caller passes a clock time to EnterX, UpdateLevel and
 * CheckStageFinished. A frame-based caller uses the overloads without time, which start the stage
 * at 0, then calls IncrementFrame and UpdateLevel(out) once per frame. Every Enter takes the
 * current Level as its Start Level, so a stage entered mid-ramp continues from where the previous
 * one stopped.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;
using VL.Lib.Animation;

namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// The state of an envelope: its stage, when the stage began (a time for ADSR, a frame count for ADSR
    /// (FrameBased)), its length, and the level it runs from and to. Each Enter starts a stage from the current level.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Mv9bKx3KoJ1SyLv1IdMh9X")]
    [Name("ADSRData")]
    [Smell(SymbolSmell.Internal)]
    public sealed class ADSRData_R : PatchedObject<ADSRData_R>, IDisposable
    {
        /// <summary>
        /// Set only while this thread builds the shared default, so a nested request for the
        /// default reports recursion instead of recursing without end.
        /// </summary>
        [ThreadStatic]
        static ADSRData_R __instanceBeingConstructed__;

        /// <summary>
        /// Built once and then returned by every CreateDefault call; the stage methods below return
        /// copies or the instance itself and never write to it.
        /// </summary>
        static ADSRData_R __DEFAULT__;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Pk3fWn8YcR1JtBv5XsLd7H")]
        public ADSRStage Stage;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Dz5hTq2MwK9LcNe4VrGb8A")]
        [Name("Stage Start")]
        public double Stage_Start;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Lr1xGc6VnH3ZpWk8SeYt2Q")]
        [Name("Stage Length")]
        public float Stage_Length;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Xe8bNs4JqD7RmTa1KhWv5F")]
        [Name("Start Level")]
        public float Start_Level;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Bw2kLy9TfP6HcQz3NdRm4U")]
        [Name("Target Level")]
        public float Target_Level;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Gh6sVd1XrM8WnKe5TcPa9Y")]
        public float Level;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ju4nRb7CkZ2YtLw9HfSx3E")]
        public int Frame;

        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Qt9mHx3LdV5BrCn1WkGe7P")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static ADSRData_R Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // The context is tagged with this type's definition and marked immutable before the
            // instance is made with it.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Mv9bKx3KoJ1SyLv1IdMh9X").WithIsImmutable(true);
            var instance = new ADSRData_R(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static ADSRData_R CreateDefault()
        {
            return __DEFAULT__ ??= __COMPUTE__();

            ADSRData_R __COMPUTE__()
            {
                // A non-null value means CreateDefault was reached again while the default was
                // still being built.
                if (__instanceBeingConstructed__ != null)
                    return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
                try
                {
                    var instance = __instanceBeingConstructed__ = new ADSRData_R(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Mv9bKx3KoJ1SyLv1IdMh9X").WithIsImmutable(true), PatchedObject.NewIdentity());
                    return instance.__CreateDefault__();
                }
                finally
                {
                    // Cleared in finally so a constructor that throws does not leave the guard set
                    // and make later calls report recursion.
                    __instanceBeingConstructed__ = null;
                }
            }
        }

        [return: Pin(IsState = true)]
        public ADSRData_R __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, rather
            // than letting deep nesting overflow it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // A new envelope starts Off; every level, time and frame field keeps its zero default.
            Stage = ADSRStage.Off;
            return this;
        }

        [return: Pin(IsState = true)]
        public ADSRData_R __CreateDefault__()
        {
            Stage = ADSRStage.Off;
            return this;
        }

        /// <summary>A copy that runs the given stage from the current level to Target Level in Length.</summary>
        ADSRData_R __Enter__(ADSRStage Stage_In, double Start_In, float Length_In, float Target_In)
            => new ADSRData_R(this) { Stage = Stage_In, Stage_Start = Start_In, Stage_Length = Length_In, Start_Level = Level, Target_Level = Target_In, Frame = 0 };

        /// <summary>
        /// Attack always rises toward 1 over Settings.Attack; with Level 0.3 and Attack 0.1, the
        /// level runs from 0.3 to 1 across 0.1.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Vc3pKw8NdG1XsRy6TbHm2L")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R EnterAttack([Pin(Name = "Settings")] ADSRSettings_R Settings_In, [Pin(Name = "Time")] double Time_In)
            => __Enter__(ADSRStage.Attack, Time_In, Settings_In.Attack, 1f);

        /// <summary>
        /// Decay runs from whatever level Attack reached toward Sustain over Settings.Decay.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ka7tYe2QwM9HnLc4RvXb6D")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R EnterDecay([Pin(Name = "Settings")] ADSRSettings_R Settings_In, [Pin(Name = "Time")] double Time_In)
            => __Enter__(ADSRStage.Decay, Time_In, Settings_In.Decay, Settings_In.Sustain);

        /// <summary>
        /// Length 0 makes UpdateLevel return Sustain at once, and both CheckStageFinished and
        /// IncrementFrame report the stage done as soon as they are called.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Sw5gBn1ZcT8KdPr3XmHe9J")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R EnterSustain([Pin(Name = "Settings")] ADSRSettings_R Settings_In, [Pin(Name = "Time")] double Time_In)
            => __Enter__(ADSRStage.Sustain, Time_In, 0f, Settings_In.Sustain);

        /// <summary>
        /// Release starts from the current level, not from Sustain, so releasing during Attack
        /// falls from the partial level to 0.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Hb9rMc4VxL2TwQe7NkYd1S")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R EnterRelease([Pin(Name = "Settings")] ADSRSettings_R Settings_In, [Pin(Name = "Time")] double Time_In)
            => __Enter__(ADSRStage.Release, Time_In, Settings_In.Release, 0f);

        /// <summary>
        /// Only the stage, levels and frame are reset; Stage Start and Stage Length keep the
        /// previous stage's values.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Yn2dFw6KsB8RcMx1TgLp5V")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R EnterOff()
            => new ADSRData_R(this) { Stage = ADSRStage.Off, Start_Level = 0f, Target_Level = 0f, Level = 0f, Frame = 0 };

        // The frame based stages start at frame 0 and count frames instead of reading a clock.
        public ADSRData_R EnterAttack(ADSRSettings_R Settings_In) => EnterAttack(Settings_In, 0d);
        public ADSRData_R EnterDecay(ADSRSettings_R Settings_In) => EnterDecay(Settings_In, 0d);
        public ADSRData_R EnterSustain(ADSRSettings_R Settings_In) => EnterSustain(Settings_In, 0d);
        public ADSRData_R EnterRelease(ADSRSettings_R Settings_In) => EnterRelease(Settings_In, 0d);

        /// <summary>
        /// Returns the instance unchanged; only the out pin carries information.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ec6hLt3NwZ9VbKs2RdQm8X")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R GetCurrentStage([Pin(Name = "Stage")] out ADSRStage Stage_Out)
        {
            Stage_Out = Stage;
            return this;
        }

        /// <summary>The level at the given time: linear from Start Level to Target Level over the stage's length.</summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Wq8cGz5TmJ1XnHb4LsVe7K")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R UpdateLevel([Pin(Name = "Time")] double Time_In, [Pin(Name = "Level")] out float Level_Out)
            => __UpdateLevel__(Time_In - Stage_Start, out Level_Out);

        /// <summary>The level at the end of the current frame of the stage.</summary>
        public ADSRData_R UpdateLevel(out float Level_Out) => __UpdateLevel__(Frame + 1, out Level_Out);

        ADSRData_R __UpdateLevel__(double elapsed, out float Level_Out)
        {
            // Progress is elapsed over length, clamped to 0..1. With length 0.2 and elapsed 0.05,
            // progress is 0.25, so from 1 toward 0.5 the level is 0.875. A length of 0 or less
            // jumps straight to the target, and a time before Stage Start gives the start level.
            var progress = Stage_Length > 0 ? global::System.Math.Clamp(elapsed / Stage_Length, 0d, 1d) : 1d;
            Level_Out = (float)(Start_Level + (Target_Level - Start_Level) * progress);
            // A copy is made only when the level moved, so a settled stage returns the same
            // instance on each frame.
            return Level_Out == Level ? this : new ADSRData_R(this) { Level = Level_Out };
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Az4vRk9HcY6DmWt3PfNb2T")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R CheckStageFinished([Pin(Name = "Time")] double Time_In, [Pin(Name = "Finished")] out bool Finished_Out)
        {
            // Elapsed time is measured from Stage Start; the stage counts as finished once it
            // reaches the length, which for length 0 means immediately.
            Finished_Out = Time_In - Stage_Start >= Stage_Length;
            return this;
        }

        /// <summary>Counts a frame of the current stage; Limit Reached once the stage's length in frames has passed.</summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ns1xMe7GqL4ZcRv8KwTd6B")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public ADSRData_R IncrementFrame([Pin(Name = "Limit Reached")] out bool Limit_Reached_Out)
        {
            // With Stage Length 3 the calls yield Frame 1, 2, 3 and Limit Reached on the third;
            // UpdateLevel(out) uses Frame + 1, so right after Enter it already gives progress 1/3.
            var frame = Frame + 1;
            Limit_Reached_Out = frame >= Stage_Length;
            // Each call returns a new copy, so the caller must keep the returned instance for the
            // count to advance.
            return new ADSRData_R(this) { Frame = frame };
        }

        public void Dispose()
        {
        }

        public ADSRData_R() { }

        public ADSRData_R(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Every Enter and UpdateLevel builds its result here; a field added to the class must be
        /// copied here too, or it resets to its default on each step.
        /// </summary>
        public ADSRData_R(ADSRData_R other) : base(other)
        {
            Stage = other.Stage;
            Stage_Start = other.Stage_Start;
            Stage_Length = other.Stage_Length;
            Start_Level = other.Start_Level;
            Target_Level = other.Target_Level;
            Level = other.Level;
            Frame = other.Frame;
        }
    }
}
