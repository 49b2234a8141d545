/*
 * Supplies default values for four platform types (Socket, HttpWebResponse, Stream and
 * WebResponse) through one struct that implements the adaptive create-default interface once per
 * type, so the overload is chosen by the type of the out parameter. Socket and both response types
 * go through the shared generic default operation, while Stream takes its value from a
 * stream-specific default operation instead.
 */
using VL.Lang;

namespace _VL_CoreLib_Experimental_
{
    #region VL nodes
    
    public struct __AdaptiveImplementations__E532zsaM79WPN8Rl3xJlaB : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Net.Sockets.Socket>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Net.HttpWebResponse>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IO.Stream>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Net.WebResponse>
    {
        public static void CreateDefault(out global::System.Net.Sockets.Socket Output_Out)
        {
            global::System.Net.Sockets.Socket value;
            // The result goes into a local first and is then copied to the out parameter, and
            // every overload follows this same two-step shape.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Net.Sockets.Socket>(out value);
            Output_Out = value;
        }
        
        public static void CreateDefault(out global::System.Net.HttpWebResponse Output_Out)
        {
            global::System.Net.HttpWebResponse value;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Net.HttpWebResponse>(out value);
            Output_Out = value;
        }
        
        public static void CreateDefault(out global::System.IO.Stream Output_Out)
        {
            global::System.IO.Stream value = _CoreLibBasics_.IO.Stream._Operations_.CreateDefault();
            Output_Out = value;
        }
        
        public static void CreateDefault(out global::System.Net.WebResponse Output_Out)
        {
            global::System.Net.WebResponse value;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Net.WebResponse>(out value);
            Output_Out = value;
        }
    }
    #endregion VL nodes
}
