namespace _AppControl_.Application.Transitions.IComponentsProviderFactory;

using System;
using System.Collections.Immutable;
using FieldAttribute = VL.Core.FieldAttribute;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Core.Import;
using R = global::VL.Core.Reactive;
using VL.Core;
using Context = VL.Core.NodeContext;
using VL.Lib.Basics.Resources;

public static partial class _Operations_
{
    /// <summary>
    /// Creates an adaptive components provider whose generic argument is the type passed to Type.
    /// </summary>
    /// <param name="Type_In">Used as the generic argument of the created components provider.</param>
    /// <param name="Context_In">Node context the instance gets created with.</param>
    /// <returns>The created components provider, or null if it can't be cast.</returns>
    [Element(DocumentId = @"NdfSuUoimRdNn7HA9H1DF5", PersistentId = @"OxdcIfiSihVL6rpe02anzq")]
    [ShowCategory(false)]
    [Smell((SymbolSmell)4)]
    public static void CreateAdaptiveComponentsProvider([Pin(Name = "Type")]System.Type Type_In,[Pin(Name = "Context")]VL.Core.NodeContext Context_In,[Pin(Name = "Components Provider")]out IComponentsProvider_I Components_Provider_Out)
    {
        // Capacity 1 because the generic provider takes exactly one type argument, the type passed
        // in.
        var builder = VL.Core.Utils.CollectionBuilders.GetBuilder(default(VL.Lib.Collections.Spread<VL.Core.IVLTypeInfo>), 1);
        var typeRegistry = _CoreLibBasics_.System.Application.AppHost._Operations_.CreateDefault().TypeRegistry;
        var inputTypeInfo = typeRegistry.GetTypeInfo(Type_In);
        // The slot field is read only for its runtime type. Its float argument is dropped when the
        // open generic definition is taken on the next line.
        _CoreLibBasics_.Primitive.TypeHelpers._Operations_.TypeOf(__slot_Su1Qva6DJZKLFh3Zxf9h49, out var providerType);
        var openGenericType = providerType.GetGenericTypeDefinition();
        var genericDefinition = typeRegistry.GetTypeInfo(openGenericType);
        builder.Add(inputTypeInfo);
        _VL_Collections_.Collections.Spread._Operations_.FromValue(inputTypeInfo, out var Args_Spread);
        // This rebuilds the same generic provider type with the caller's type as its argument in
        // place of float.
        var genericTypeInfo = genericDefinition.MakeGenericType(Args_Spread);
        var o = genericTypeInfo.CreateInstance(Context_In);
        // The fallback is null, so an instance that does not implement IComponentsProvider_I
        // yields null rather than throwing.
        _CoreLibBasics_.Primitive.Object._Operations_.CastAs<IComponentsProvider_I>(o, null, out IComponentsProvider_I Cast_As_Out, out var isA);
        Components_Provider_Out = Cast_As_Out;
        
    }
    
    
    
    
}
