/*
 * Wraps a resource in a Using<T> holder and lets a patch read or swap it. Create and CreateDefault
 * build the holder. SetResource changes what it holds, and Resource reads it back. SetResource and
 * Resource both pass their input holder on to Output after acting on it, so the nodes can be
 * chained.
 */
namespace _CoreLibBasics_.System.Resources.Using_RefCount
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IWRQhmKdjMp14GhPxnOrzV", Name = "Create")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Create_H<T>(global::VL.Core.NodeContext Node_Context_In, T Resource_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Basics.Resources.Using<T> Output_Out)
        {
            Output_Out = new global::VL.Lib.Basics.Resources.Using<T>(Resource_In);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Mj9BuHKi81Gp8McqH3Wx9f", Name = "CreateDefault")]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static global::VL.Lib.Basics.Resources.Using<T> CreateDefault_H<T>()
        {
            // The held resource starts as default(T), which is null for reference types.
            return new global::VL.Lib.Basics.Resources.Using<T>(default(T));
        }

        /// <summary>
        /// Replaces the held resource; the one it replaces is released.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ZvyyaucQzsO5150uB1jdP9", Name = "SetResource")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void SetResource_H<T>(global::VL.Lib.Basics.Resources.Using<T> Input_In, T Resource_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Basics.Resources.Using<T> Output_Out)
        {
            // The swap happens before Output is set, so whatever reads Output downstream already
            // sees the new resource.
            Input_In.SetResource(Resource_In);
            Output_Out = Input_In;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Bs4IXZeGQzvH0WQHp39967", Name = "Resource")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Resource_H<T>(global::VL.Lib.Basics.Resources.Using<T> Input_In, [global::VL.Core.Import.PinAttribute("Output", (global::VL.Model.PinVisibility)0, true, (global::VL.Model.PinGroupKind)0, 0)] out global::VL.Lib.Basics.Resources.Using<T> Output_Out, out T Resource_Out)
        {
            // Reading leaves the holder as it is. Output only passes it on so this node can sit in
            // a chain.
            Resource_Out = Input_In.Resource;
            Output_Out = Input_In;
        }
    }
}
