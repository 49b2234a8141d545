/*
 * Turns a value and a flag into an optional. Optional_FromValueAndBool builds both an empty
 * optional and one wrapping Input, then a boolean switch driven by Ok picks one of them as Output.
 */
#pragma warning disable
using System.Collections.Immutable;
using System.Reactive.Linq;

using VL.Core;
using VL.Lib.IO;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;
using VL.Lib.Basics.Imaging;
using VL.Lib.Animation;
using VL.Core.Import;
using VL.Lib.Reactive;

using Stride.Core.Mathematics;

namespace _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.Select_ByPath_Global_Dynamic
{
    public static class _Operations_
    {
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)16)]
        [VL.Core.CompilerServices.NameAttribute("Optional (FromValueAndBool)")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "HMG1ghqneY6Pi4k2w85KEl")]
        public static void Optional_FromValueAndBool<T>
        (
            [VL.Core.Import.PinAttribute(Name = "Input")] T Input_In
            ,
            [VL.Core.Import.PinAttribute(Name = "Ok")] bool Ok_In
            ,
            [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Core.Optional<T> Output_Out
            )
        {
        VL.Core.Optional<T> __Output__
        ;
            var __vvar2 = Input_In;
            var __vvar3 = Ok_In;
            bool __vvar1;
            __vvar1 = /* Continue */ __vvar3;
            VL.Core.Optional<T> __vvar7;
            // Both candidates are built on every call, so Input is wrapped even when Ok leads to
            // the empty result.
            _CoreLibBasics_.Primitive.Optional._Operations_.NoValue<T>(out __vvar7);
            VL.Core.Optional<T> __vvar4;
            __vvar4 = new VL.Core.Optional<T>(__vvar2);
            VL.Core.Optional<T> __vvar5;
            // Ok is the condition, the empty optional is the first choice and the wrapped Input is
            // the second. This argument order decides which flag value yields which result.
            _CoreLibBasics_.Control._Operations_.Switch_Boolean<VL.Core.Optional<T>>(__vvar1, __vvar7, __vvar4, out __vvar5);
            var __vvar0 = /* Output */ __vvar5;
            __Output__ = __vvar0;
            
            Output_Out = __Output__;
        }
        
        }
    }
