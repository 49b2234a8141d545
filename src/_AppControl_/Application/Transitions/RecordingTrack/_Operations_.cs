/*
 * Defers writing a value into a track to the app host's synchronization context. The track, the
 * value and the app host that is current at call time are captured, so the write runs later inside
 * that host's frame.
 */
namespace _AppControl_.Application.Transitions.RecordingTrack;

using System;
using System.Collections.Immutable;
using System.Threading;
using FieldAttribute = VL.Core.FieldAttribute;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Core.Import;
using R = global::VL.Core.Reactive;
using VL.Core;
using Context = VL.Core.NodeContext;
using VL.Lib.Basics.Resources;

public static class _Operations_
{

    
    /// <summary>
    /// Posts setting the value of the track to the synchronization context of the app host.
    /// 
    /// Set the value asynchronously
    /// </summary>
    /// <param name="App_Host_In"></param>
    /// <param name="Track_In"></param>
    /// <param name="Object_In"></param>
    [Element(DocumentId = @"NdfSuUoimRdNn7HA9H1DF5", PersistentId = @"N7MRuIm1h53O9atIGsfY21")]
    [ShowCategory(false)]
    [Smell((SymbolSmell)16)]
    public static void SetValueAsync([Pin(Name = "App Host")]VL.Core.AppHost App_Host_In,[Pin(Name = "Track")]Track_C Track_In,[Pin(Name = "Object")]System.Object Object_In)
    {
        // The context comes from the passed host, but the callback makes current the host captured
        // below, and the two need not be the same.
        var synchonizationContext = App_Host_In.SynchronizationContext;
        var trackArg2 =  Track_In;
        var objectArg3 =  Object_In;
        // This state object is handed to Post, but the callback never reads it.
        var state = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
        var synchonizationTarget =  VL.Core.AppHost.Current;
        SendOrPostCallback callbackAsync = (callbackState) => 
        {
            // The captured host is made current only if none is current on the running thread. The
            // frame is disposed once the write ends.
            using(VL.Core.AppHost.Frame __frame__ = synchonizationTarget.MakeCurrentIfNone())
            {
                System.String key =  "Replay";
                // Every write made through this path is tagged with the key "Replay".
                trackArg2.SetValue(objectArg3, key);
            }
        };
        // Post queues the callback and returns without waiting, so the track may not hold the
        // value yet when this method returns.
        synchonizationContext.Post(callbackAsync, state);
        
    }
    
    
}
