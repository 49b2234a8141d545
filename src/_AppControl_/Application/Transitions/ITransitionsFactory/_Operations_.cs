/*
 * Gets the transitions factory for an app host. A factory registered in the host's services is
 * preferred. If none is registered, a DefaultTransitionsFactory_C is created in a sub-context of
 * the current root node context and returned.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using _CoreLibBasics_.System.Application;
using _CoreLibBasics_.Primitive.Object;

namespace _AppControl_.Application.Transitions.ITransitionsFactory
{
public static class _Operations_
{
    /// <summary>
    /// Creates an instance of the default transition factory.
    /// </summary>
    /// <param name="Input_In">AppHost to request the original instance.</param>
    /// <param name="Transitions_Factory_Out">A instance of the transition factory.</param>
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "FA47qJL8G3nLVzLu6B9VT7")]
    [ShowCategoryAttribute(false)]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)20)]
    public static void CreateTransitionFactory
    (
        [VL.Core.Import. Pin(Name="Input")]
        VL.Core.AppHost Input_In,
        [VL.Core.Import. Pin(Name="Transitions Factory")]
        out ITransitionsFactory_I Transitions_Factory_Out
    )
    {
        
        {
            // The root context is read on every call, but it is only used in the fallback branch
            // below.
            NodeContext context = NodeContext.CurrentRoot;
            
            ITransitionsFactory_I factory;
            
            // The lookup goes through the app host's own service provider, so which factory is
            // returned depends on what was registered with that host.
            _CoreLibBasics_.System.Application.IServiceProvider._Operations_. GetService(
                Input_In.Services,        out ITransitionsFactory_I service    );
            ITransitionsFactory_I registered = service;
            bool assigned;
            bool notAssigned;
            _CoreLibBasics_.Primitive.Object._Operations_. IsAssigned(
                registered,        out assigned,        out notAssigned    );
            ITransitionsFactory_I result;
            // The registered service counts as missing when IsAssigned reports it as not assigned.
            if (notAssigned)
            {
                {
                    // The new default factory is only returned. Nothing in this method stores it
                    // in the services, so each call that finds no registration creates another
                    // instance.
                    result = DefaultTransitionsFactory_C.Create(context.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "MRFKxR2JCusFUBp4z39Ehu"));
                }
            }
            else
            {
                result = registered;
            }
            ITransitionsFactory_I selected = result;
            factory = selected;
            ITransitionsFactory_I output = factory;
            Transitions_Factory_Out = output;
        }
        return;

    }
}
}
