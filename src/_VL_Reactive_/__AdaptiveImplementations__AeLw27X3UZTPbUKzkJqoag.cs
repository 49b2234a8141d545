/*
 * Supplies the per-type default values and the object comparisons that shared generic operations
 * need through their adaptive interfaces. A single struct with no fields implements one
 * IAdaptiveCreateDefault<T> for each type listed, plus not-equal and equality for object. Each
 * default is produced one of three ways: a type-specific library routine (TimeSpan, IScheduler,
 * AppHost, Object, Exception), Observable.CreateDefault<T> for observable types, or the shared
 * CreateDefault_Generic<T> for Int32, Boolean, Double, IDisposable, Task and
 * TaskCanceledException. Every method is static and keeps no state between calls, so the order of
 * calls does not matter. NE hands the struct itself back to a generic routine, so that routine can
 * reach the object equality defined further down.
 */
namespace _VL_Reactive_
{
    /// <summary>
    /// Only the interface list gives this struct its role, and it is used as a type argument rather
    /// than as a value. Adding a type means adding both its interface and a matching static
    /// overload.
    /// </summary>
    public struct __AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.TimeSpan>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IObservable<long>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Int32>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Boolean>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IDisposable>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Reactive.Concurrency.IScheduler>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Double>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Core.AppHost>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Object>, _CoreLibBasics_.Math.IAdaptiveNE<global::System.Object>, _CoreLibBasics_.Math.IAdaptiveOperatorEquals<global::System.Object>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Exception>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IObservable<global::System.Threading.Tasks.TaskCanceledException>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Threading.Tasks.TaskCanceledException>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IObservable<global::System.Reactive.Unit>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Threading.Tasks.Task>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IObservable<global::System.Exception>>
    {
        public static void CreateDefault(out global::System.TimeSpan Output_Out)
        {
            // Each overload builds its value in a local first and then assigns the out parameter,
            // so the out parameter is set exactly once.
            var _out_Output_Out = _CoreLibBasics_.System.TimeSpan._Operations_.CreateDefault();
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.IObservable<long> Output_Out)
        {
            // The long and System.Int64 spellings name the same type, so this is the default for
            // an observable of Int64.
            var _out_Output_Out = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::System.Int64 >();
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.Int32 Output_Out)
        {
            global::System.Int32 _out_Output_Out;
            // Value types such as this go through the shared generic default instead of a routine
            // written for one type.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Int32 >(out _out_Output_Out);
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.Boolean Output_Out)
        {
            global::System.Boolean _out_Output_Out;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Boolean >(out _out_Output_Out);
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.IDisposable Output_Out)
        {
            global::System.IDisposable _out_Output_Out;
            // IDisposable also uses the generic default, unlike the observable types, which have
            // their own routine.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.IDisposable >(out _out_Output_Out);
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.Reactive.Concurrency.IScheduler Output_Out)
        {
            // The scheduler default comes from the library's own Scheduler operations, not from
            // the generic path.
            var _out_Output_Out = _VL_Reactive_.Reactive.Scheduler._Operations_.CreateDefault();
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.Double Output_Out)
        {
            global::System.Double _out_Output_Out;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Double >(out _out_Output_Out);
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::VL.Core.AppHost Output_Out)
        {
            // AppHost gets its default from the library's application operations.
            var _out_Output_Out = _CoreLibBasics_.System.Application.AppHost._Operations_.CreateDefault();
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.Object Output_Out)
        {
            // The object default is the one the equality methods below work with.
            var _out_Output_Out = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
            Output_Out = _out_Output_Out;
        }
        
        public static void NE(global::System.Object Input_In, global::System.Object Input_2_In, out global::System.Boolean Result_Out)
        {
            var _as_Input_In = Input_In;
            var _as_Input_2_In = Input_2_In;
            global::System.Boolean _out_Result_Out;
            // This struct is passed as the adaptive type argument. Because it implements
            // IAdaptiveOperatorEquals<object>, the OperatorEquals method below is available to
            // that generic not-equal routine.
            _CoreLibBasics_.Math.Generic._Operations_.NE <global::System.Object, __AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag >(_as_Input_In, _as_Input_2_In, out _out_Result_Out);
            Result_Out = _out_Result_Out;
        }

        public static void OperatorEquals(global::System.Object Input_In, global::System.Object Input_2_In, out global::System.Boolean Result_Out)
        {
            var _as_Input_In = Input_In;
            var _as_Input_2_In = Input_2_In;
            global::System.Boolean _out_Result_Out;
            // Equality is passed straight to the library's object comparison, with no null
            // handling of its own.
            _CoreLibBasics_.Primitive.Object._Operations_.OperatorEquals(_as_Input_In, _as_Input_2_In, out _out_Result_Out);
            Result_Out = _out_Result_Out;
        }
        
        public static void CreateDefault(out global::System.Exception Output_Out)
        {
            // The Exception default comes from its own routine, while TaskCanceledException, which
            // derives from Exception, uses the generic path.
            var _out_Output_Out = _CoreLibBasics_.Primitive.Exception._Operations_.CreateDefault();
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.IObservable<global::System.Threading.Tasks.TaskCanceledException> Output_Out)
        {
            // This is the observable counterpart of the TaskCanceledException default below, built
            // by the same generic observable routine.
            var _out_Output_Out = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::System.Threading.Tasks.TaskCanceledException >();
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.Threading.Tasks.TaskCanceledException Output_Out)
        {
            global::System.Threading.Tasks.TaskCanceledException _out_Output_Out;
            // Reference types handled here receive whatever CreateDefault_Generic yields for them.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Threading.Tasks.TaskCanceledException >(out _out_Output_Out);
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.IObservable<global::System.Reactive.Unit> Output_Out)
        {
            // Unit is the value type for observables that signal events without data.
            var _out_Output_Out = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::System.Reactive.Unit >();
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.Threading.Tasks.Task Output_Out)
        {
            global::System.Threading.Tasks.Task _out_Output_Out;
            // The Task default also comes from the generic routine, like the other reference types
            // in that group.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Threading.Tasks.Task >(out _out_Output_Out);
            Output_Out = _out_Output_Out;
        }
        
        public static void CreateDefault(out global::System.IObservable<global::System.Exception> Output_Out)
        {
            // This is the last observable default. It pairs with the plain Exception default
            // above, following the same split as TaskCanceledException.
            var _out_Output_Out = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::System.Exception >();
            Output_Out = _out_Output_Out;
        }
    }
}
