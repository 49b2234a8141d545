/*
 * Supplies default values for nine types through one struct that implements the adaptive
 * create-default interface once per type. Generic code constrained on that interface can therefore
 * get a starting value for any of these types, with the overload picked by the type of the out
 * parameter. Socket, SerialPort, Int32 and Boolean go through the generic primitive helper, the
 * three observables through the reactive observable helper, and Stream and String through their
 * own helpers.
 */
namespace _VL_CoreLib_IO_
{
    #nullable disable warnings
    
    /// <summary>
    /// The struct has no fields; its overloads are static, keep no state and differ only in their
    /// out parameter type.
    /// </summary>
    public struct __AdaptiveImplementations__PcdEIeqrXeZQCL5lc35ctR
        : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Net.Sockets.Socket>,
          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IObservable<global::System.Collections.Generic.IEnumerable<global::System.Byte>>>,
          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IObservable<global::VL.Lib.IO.Socket.Datagram>>,

          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IO.Ports.SerialPort>,
          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IO.Stream>,
          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.String>,
          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Int32>,
          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IObservable<global::System.Net.IPEndPoint>>,
          _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Boolean>
    {
        public static void CreateDefault(out global::System.Net.Sockets.Socket Output_Out)
        {
            // The callee must assign an out argument, so the helper always overwrites this initial
            // default before the value is copied to Output_Out.
            global::System.Net.Sockets.Socket vl_replace = default;
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out vl_replace);
            Output_Out = vl_replace;
        }

        public static void CreateDefault(out global::System.IObservable<global::System.Collections.Generic.IEnumerable<global::System.Byte>> Output_Out)
        {
            // The element type is passed explicitly so the reactive helper builds an observable of
            // byte sequences rather than inferring it.
            global::System.IObservable<global::System.Collections.Generic.IEnumerable<global::System.Byte>> vl_replace = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::System.Collections.Generic.IEnumerable<global::System.Byte>>();
            Output_Out = vl_replace;
        }

        public static void CreateDefault(out global::System.IObservable<global::VL.Lib.IO.Socket.Datagram> Output_Out)
        {
            // Same reactive helper as the byte-sequence overload, instantiated for Datagram
            // elements.
            global::System.IObservable<global::VL.Lib.IO.Socket.Datagram> vl_replace = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::VL.Lib.IO.Socket.Datagram>();
            Output_Out = vl_replace;
        }
        

        public static void CreateDefault(out global::System.IO.Ports.SerialPort Output_Out)
        {
            global::System.IO.Ports.SerialPort vl_replace = default;
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out vl_replace);
            Output_Out = vl_replace;
        }

        public static void CreateDefault(out global::System.IO.Stream Output_Out)
        {
            // Stream takes its default from the IO stream helper, not the generic primitive one
            // used for Socket and SerialPort.
            global::System.IO.Stream vl_replace = _CoreLibBasics_.IO.Stream._Operations_.CreateDefault();
            Output_Out = vl_replace;
        }

        public static void CreateDefault(out global::System.String Output_Out)
        {
            // String takes its default from the string helper rather than from
            // CreateDefault_Generic.
            global::System.String vl_replace = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            Output_Out = vl_replace;
        }

        public static void CreateDefault(out global::System.Int32 Output_Out)
        {
            // The Int32 and Boolean overloads repeat the out-parameter pattern of the Socket
            // overload with value types.
            global::System.Int32 vl_replace = default;
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out vl_replace);
            Output_Out = vl_replace;
        }

        public static void CreateDefault(out global::System.IObservable<global::System.Net.IPEndPoint> Output_Out)
        {
            // The IPEndPoint observable completes the set of three observable defaults, all built
            // by the same reactive helper.
            global::System.IObservable<global::System.Net.IPEndPoint> vl_replace = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::System.Net.IPEndPoint>();
            Output_Out = vl_replace;
        }

        public static void CreateDefault(out global::System.Boolean Output_Out)
        {
            global::System.Boolean vl_replace = default;
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out vl_replace);
            Output_Out = vl_replace;
        }
    }
    #nullable enable
}
