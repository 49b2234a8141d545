/*
 * Builds a Bezier transition model from three float inputs and caches it across calls. Update
 * rebuilds the model on its first call or whenever any input differs from the stored values;
 * otherwise it returns the cached model unchanged.
 */
using VL.Core.Import;
using static _AppControl_.Application.Transitions.BezierTransitionHelpers._Operations_;

namespace _AppControl_.Application.Transitions;



/// <summary>
/// Contains a BezierTransitionModel from BezierTransitionHelpers.
/// </summary>
[ProcessNode]
public class BezierTransition_TR4dLJX6qYXQaT1mc2eDIB {

    public static BezierTransition_TR4dLJX6qYXQaT1mc2eDIB Create(VL.Core.NodeContext Node_Context) => new BezierTransition_TR4dLJX6qYXQaT1mc2eDIB();

    public static BezierTransition_TR4dLJX6qYXQaT1mc2eDIB CreateDefault() => new BezierTransition_TR4dLJX6qYXQaT1mc2eDIB();

    /// <summary>
    /// These fields store the inputs that built Output. Because they are compared with !=, a NaN
    /// input never equals its stored copy and forces a rebuild on every call.
    /// </summary>
    float Turning_Point_In;
    float Dynamics_In;
    float Max_Warmup_Duration_In;
    /// <summary>
    /// Stays false until the first Update, so the first call builds a model even if the inputs
    /// match the fields' zero defaults.
    /// </summary>
    bool Initialized;

    /// <summary>
    /// Holds the default model until the first Update replaces it.
    /// </summary>
    public BezierTransitionModel_R Output = BezierTransitionModel._Operations_.CreateDefault();


    public BezierTransition_TR4dLJX6qYXQaT1mc2eDIB Update(
        [Default(0.5f), Pin(Name = "Turning Point")] float Turning_Point_In,
        [Default(1.0f / 3.0f), Pin(Name = "Dynamics")] float Dynamics_In,
        [Default(3), Pin(Name = "Max Warmup Duration")] float Max_Warmup_Duration_In,
        [Pin(Name = "Output")] out BezierTransitionModel_R Output_Out
    ) {
        if (
            !this.Initialized ||
            (this.Turning_Point_In != Turning_Point_In) || 
            (this.Dynamics_In != Dynamics_In) || 
            (this.Max_Warmup_Duration_In != Max_Warmup_Duration_In)
        ) {
            // Writes the new model straight into the cached field. The inputs are stored
            // afterwards, so a later call with the same values skips rebuilding.
            CreateNimbleBezierTransition(Turning_Point_In, Dynamics_In, Max_Warmup_Duration_In, out this.Output);

            this.Turning_Point_In = Turning_Point_In;
            this.Dynamics_In = Dynamics_In;
            this.Max_Warmup_Duration_In = Max_Warmup_Duration_In;
            this.Initialized = true;
        }

        Output_Out = this.Output;
        return this;
    }
}
