/*
 * Supplies default values for a stream, a path and observable sequences of strings and XML
 * documents, nodes and elements, one static CreateDefault overload per type. Each overload calls a
 * factory in another library and hands its result back through the out parameter. No state is
 * shared, so the overloads can be called in any order.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace _VL_Xml_
{
    /// <summary>
    /// The struct has no fields, so every instance is interchangeable.
    /// </summary>
    public struct __AdaptiveImplementations__Q2iWAXgl3GDPCvxD5IfFJH : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stream>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IObservable<string>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IObservable<XDocument>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IObservable<XNode>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IObservable<XElement>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.IO.Path>
    {
        public static void CreateDefault(out Stream Output_Out)
        {
            // The stream and path defaults come from the core IO operations.
            Stream o = _CoreLibBasics_.IO.Stream._Operations_.CreateDefault();
            Output_Out = o;
        }

        public static void CreateDefault(out IObservable<string> Output_Out)
        {
            // The four observable overloads differ only in the type argument passed to the same
            // generic reactive factory.
            IObservable<string> o = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<string>();
            Output_Out = o;
        }

        public static void CreateDefault(out IObservable<XDocument> Output_Out)
        {
            IObservable<XDocument> o = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<XDocument>();
            Output_Out = o;
        }

        public static void CreateDefault(out IObservable<XNode> Output_Out)
        {
            IObservable<XNode> o = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<XNode>();
            Output_Out = o;
        }

        public static void CreateDefault(out IObservable<XElement> Output_Out)
        {
            IObservable<XElement> o = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<XElement>();
            Output_Out = o;
        }

        public static void CreateDefault(out VL.Lib.IO.Path Output_Out)
        {
            VL.Lib.IO.Path o = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            Output_Out = o;
        }
    }
}
