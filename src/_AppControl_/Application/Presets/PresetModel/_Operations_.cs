/*
 * Static operations on a PresetModel_R. Each one splits its input, works on the first part (a
 * string-keyed collection of object values), and wraps the result in a new PresetModel_R, made
 * with PresetModel_R.Create under a sub-context of the current root node context. Add, Remove and
 * AddRange edit entries by key. Snapshot and Snapshot (Add Channels) first run RecreateSnapshot,
 * then write the current values of channels found in a channel hub into the copy, keyed by channel
 * path. RecreateSnapshot passes every entry through Recreate (Generic), which serializes and
 * deserializes it, so the values in the result are rebuilt from their serialized form.
 */
#pragma warning disable 1591 // missing XML comments

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Lib.Collections;
using _AppControl_.Application.Presets.PresetModel;
using VL.AppServices.CompilerServices.CustomRegion;
using _CoreLibBasics_.Control;
using System.Collections;

namespace _AppControl_.Application.Presets.PresetModel
{

    public static class _Operations_
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "FQiPvNaY2IDP1oOwo5M4E1")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void Add
        (
            [VL.Core.Import.PinAttribute(Name ="Input")]
            PresetModel_R Input_In, 
            [VL.Core.Import.PinAttribute(Name ="Key")]
            string Key_In, 
            [VL.Core.Import.PinAttribute(Name ="Value")]
            object Value_In, 
            [VL.Core.Import.PinAttribute(Name ="Output")]
            out PresetModel_R Output_Out
        )
        {
            // The root context is read once here, so that the new output can be given a
            // sub-context with this call site's fixed id.
            var nc = VL.Core.NodeContext.CurrentRoot;
            // Split yields three parts, but only the collection is used. The id and storage parts
            // are not passed on, so the output is built from the edited collection alone.
            Input_In.Split(out var Input_R, out var Id_R, out var Storage_R);
            var by = Key_In;
            var @do = Value_In;
            // The result of Add is kept as a new collection and wrapped below. The input model is
            // not reassigned.
            var @if = Input_R.Add(by, @do);
            PresetModel_R @in = PresetModel_R.Create(nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "VWmyXW5szvHP85Fldk52rI"), @if);
            Output_Out = @in;
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Bhs9NprgeKYNmdKGIbCMHz")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void Remove
        (
            [VL.Core.Import.PinAttribute(Name ="Input")]
            PresetModel_R Input_In, 
            [VL.Core.Import.PinAttribute(Name ="Value")]
            string Value_In, 
            [VL.Core.Import.PinAttribute(Name ="Output")]
            out PresetModel_R Output_Out
        )
        {
            // Remove works like Add: take the root context, split the input, edit the collection
            // and wrap it again.
            var nc = VL.Core.NodeContext.CurrentRoot;
            Input_In.Split(out var Input_R, out var Id_R, out var Storage_R);
            var by = Value_In;
            // The string from the pin named "Value" is used as the key of the entry to remove.
            var @do = Input_R.Remove(by);
            PresetModel_R @if = PresetModel_R.Create(nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "At9LGYzcOitIqIUW5iFBI7"), @do);
            Output_Out = @if;
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "CXq1dBVJ045PNKyiCqOLfa")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void AddRange
        (
            [VL.Core.Import.PinAttribute(Name ="Input")]
            PresetModel_R Input_In, 
            [VL.Core.Import.PinAttribute(Name ="Keys")]
            IEnumerable<string> Keys_In, 
            [VL.Core.Import.PinAttribute(Name ="Values")]
            IEnumerable<object> Values_In, 
            [VL.Core.Import.PinAttribute(Name ="Output")]
            out PresetModel_R Output_Out
        )
        {
            var context = VL.Core.NodeContext.CurrentRoot;
            // This empty spread only serves as a template for the builder below. It is not part of
            // the result.
            Spread<KeyValuePair<string,object>> @do = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<KeyValuePair<string, object>>();
            Input_In.Split(out var iR, out var iP1, out var iP2);
            IEnumerable<string> abl = Keys_In;
            IEnumerable<object> @if = Values_In;
            
            using var abk = abl.GetEnumerator();
            using var @in = @if.GetEnumerator();
            // The builder starts with room for 16 items and grows as pairs are added.
            var builder = VL.Core.Utils.CollectionBuilders.GetBuilder(@do, 16);
            int abg = 0;
            // Keys and values are paired by position, and pairing stops at the shorter sequence.
            // For example, keys a, b, c with values 1, 2 give the pairs (a,1) and (b,2), and c is
            // dropped. Because of the short-circuiting &&, the values enumerator is not advanced
            // once the keys run out.
            while(abk.MoveNext() && @in.MoveNext())
            {
                var abh = abk.Current;
                var abn = @in.Current;
                var abi = abh;
                var abj = abn;
                var abk2 = new KeyValuePair<string,object>(abi, abj);
                builder.Add(abk2);
                abg++;
            }

            // Commit turns the collected pairs into a spread, which is then added to the
            // collection in one AddRange call.
            var on = builder.Commit();
            var or = on;
            var abe = iR.AddRange(or);
            var abf = PresetModel_R.Create(context.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "OmXCvReBrpzPcrftdFPwdv"), abe);
            Output_Out = abf;
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "IIA1HKclYBNLRq9IC6Razv")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void Snapshot
        (
            [VL.Core.Import.PinAttribute(Name ="Input")]
            PresetModel_R Input_In, 
            VL.Core.Reactive.IChannelHub Channel_Hub_In, 
            [VL.Core.Import.PinAttribute(Name ="Preset")]
            out PresetModel_R Preset_Out
        )
        {
            // Only the collection part is needed here. Its keys are taken as the channel names to
            // read.
            Input_In.Split(out var Input_R, out _, out _);
            var by = Input_R.Keys;
            PresetModel_R @is = Input_In;
            VL.Core.Reactive.IChannelHub @do = Channel_Hub_In;
            // Snapshot is Snapshot (Add Channels) with the channel list set to the preset's own
            // keys. Every existing entry can thus be refreshed from the channel of the same name.
            Snapshot_Add_Channels(@is, by, @do, out var @if);
            var @in = @if;
            Preset_Out = @in;
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "CIfY5matPeRLvfS1lD1Tku")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("Snapshot (Add Channels)")]
        public static void Snapshot_Add_Channels
        (
            [VL.Core.Import.PinAttribute(Name ="Input")]
            PresetModel_R Input_In, 
            [VL.Core.Import.PinAttribute(Name ="Channels")]
            IEnumerable<string> Channels_In, 
            VL.Core.Reactive.IChannelHub Channel_Hub_In, 
            [VL.Core.Import.PinAttribute(Name ="Preset")]
            out PresetModel_R Preset_Out
        )
        {
            var nc = VL.Core.NodeContext.CurrentRoot;
            var abo = Channels_In;
            // The input is recreated first, so entries with no matching channel still hold rebuilt
            // values. Entries the recreation drops are not in the copy.
            RecreateSnapshot(Input_In, out var Input_Out);
            Input_Out.Split(out var iR, out var iP1, out var iP2);
            // A builder is used so the loop can write entries by key. ToImmutable below freezes
            // the result.
            var  abp = iR.ToBuilder();
            var @if = Channel_Hub_In;
            var @in = abp;
            var @is = 0;
            foreach(var abf in abo)
            {
                 // The lookup goes by name. If no channel exists, the entry is left as
                 // RecreateSnapshot produced it.
                 _AppControl_.Application.ChannelHub._Operations_.TryGetChannel(@if, abf, out var _Channel, out var _Exists);
                 var abi = _Channel;
                 var abj = @in;
                if(_Exists)
                {
                     _VL_Reactive_.Reactive.Channel._Operations_.Value<object>(_Channel, out var _Channel1, out var _Value);
                     _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.Path(abi, out _, out var _Path);
                    // The indexer writes under the channel's own path, not under the requested
                    // name. It overwrites an entry with that key or adds a new one.
                    abj[_Path] = _Value;
                }

                @is++;
            }

            var on = @in.ToImmutable();
            var or = PresetModel_R.Create(nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "SOSVKKjXJytF92K8aZIsia"), on);
           
            Preset_Out = or;
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "HkJxeQdzEpWOa5vnTkbcKb")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void RecreateSnapshot
        (
            [VL.Core.Import.PinAttribute(Name ="Content")]
            PresetModel_R Content_In, 
            [VL.Core.Import.PinAttribute(Name ="Result")]
            out PresetModel_R Result_Out
        )
        {
            var nc = VL.Core.NodeContext.CurrentRoot;
            // This empty spread is only the template for the builder. After the loop it is
            // replaced by the committed entries.
            Spread<KeyValuePair<string,object>> by = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<KeyValuePair<string, object>>();
            {
                var builder = VL.Core.Utils.CollectionBuilders.GetBuilder(by, 16);
                Content_In.Split(out var Content_R, out var Id_R, out var Storage_R);
                var jr = Content_R;
                // Each entry runs through its own Try node and custom region. The region is
                // disposed at the end of the iteration.
                foreach(var jq in jr)
                {
                    // The Try node for each entry is created under the same fixed sub-context id.
                    _CoreLibBasics_.Control.Try_P aca = _CoreLibBasics_.Control.Try_P.Create(nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "Rqc3CnYlNmiQgz2oNhO4bb"));

                    const int newPatchSymbol = 2904049;
                    var region = new CustomRegion();
                    region.newPatchSymbol = newPatchSymbol;
                    region.BeginChanges();
                    // The region has no input values and one incoming link, which carries the
                    // current key/value pair. It also has one output of the same pair type, which
                    // the updater fills.
                    region.AddIncomingLink(typeof(KeyValuePair<string, object>), 0);
                    region.AddOutput("",typeof(KeyValuePair<string,object>), 0, false);

                    region.SetInputValues(Array.Empty<object>());
                    region.SetIncomingLinkValues(new object[] { jq });
                    region.EndChanges();

                    var fallbackHost = VL.Core.AppHost.Current;
                    // The updater recreates the linked pair through Recreate (Generic), with Throw
                    // On Error set to true and Include Defaults set to false, and returns that
                    // pair as the region's only output.
                    region.PatchUpdator = (object stateInput, IReadOnlyList<object> inputs, IReadOnlyList<object> incomingLinks, out object stateOutput, out Spread<object> outputs) => {
                        using var host = fallbackHost.MakeCurrentIfNone();

                        var incomingLink = (KeyValuePair<string,object>)incomingLinks[0];
                        // The region state is restored on each update and passed back unchanged.
                        // RegionState holds no data.
                        var state = VL.AppServices.CompilationHelper.Restore<RegionState>(stateInput, nc);
                        bool First_In = true;
                        _Operations_.Recreate_Generic<KeyValuePair<string, object>>(incomingLink, First_In, false, out var Result_Out); 

                        stateOutput = state;
                        outputs = (Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[] { Result_Out });
                    };
                    region.PatchDisposer = (object stateInput, IReadOnlyList<object> inputs) => {
                        using var host = fallbackHost.MakeCurrentIfNone(); 
                        VL.AppServices.CompilationHelper.Restore<RegionState>(stateInput, nc);
                    };
                    region.PatchCreator = (IReadOnlyList<object> initialInputs, out object stateOutput, out Spread<object> initialOutputs) => {
                        using var host = fallbackHost.MakeCurrentIfNone();

                        stateOutput = new RegionState();
                        // Until the updater runs, the output holds a default key/value pair, which
                        // this creator supplies.
                        initialOutputs = (Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[] { _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<string, object, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>() });
                    };
                    bool areObsolete = false;
                    bool areDeprecated = false;
                    bool areExperimental = false;
                    // Update runs the region inside the Try node and reports hasChanged. Only that
                    // flag decides below whether the output pair is kept.
                    _CoreLibBasics_.Control.Try_P next = aca.Update(region, areObsolete, areDeprecated, areExperimental, out var hasChanged,  out var areAccessible, out var accessPath, out var accessFaults);
                    var _hasChanged = hasChanged;
                    // The recreated pair is read from the region's first output before the region
                    // is disposed.
                    var _Recreated_ = (KeyValuePair<string,object>)((IReadOnlyList<object>)region.OutputValues)[0];
                    VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(region);
                
                    VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(next);
                    // An entry is added only when hasChanged is true. Entries for which it is
                    // false are left out of the result.
                    if(_hasChanged)
                    {
                        builder.Add(_Recreated_);
                    }
                }

                by = builder.Commit();
            }

            var jt = by;
            // The kept pairs go into a new dictionary made by the SortedDictionary Create
            // operation. The input's id and storage parts are not carried over.
            _VL_Collections_.Collections.SortedDictionary._Operations_.Create<string, object>(nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "Qs4u0XEicfgTXgArMpMBSY"), out var @is);
            var on = @is.AddRange(jt);
            var or = PresetModel_R.Create(nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "FAjLDR6021ZKiKxJxwreUn"), on);
            Result_Out = or;
        }

        /// <summary>
        /// RegionState is the per-region state object. It has no fields, and both its copy
        /// constructor and its Dispose do nothing.
        /// </summary>
        [Serializable]
        private sealed class RegionState : IDisposable
        {
            public RegionState()
            {
            }

            public RegionState(RegionState other)
            {
            }

            void IDisposable.Dispose()
            {
            }
        }

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "CXAuT02xvzYONkG5j3n4yO")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [VL.Core.CompilerServices.NameAttribute("Recreate (Generic)")]
        public static void Recreate_Generic<T>
        (
            [VL.Core.Import.PinAttribute(Name ="Content")]
            T Content_In
            , [VL.Core.Import.PinAttribute(Name ="Throw On Error")]
            bool Throw_On_Error_In
            , [VL.Core.Import.PinAttribute(Name ="Include Defaults")]
            bool Include_Defaults_In
            , [VL.Core.Import.PinAttribute(Name ="Result")]
            out T Result_Out
        )
        {
            var nc = VL.Core.NodeContext.CurrentRoot;
            // Serialization and deserialization each get their own sub-context.
            var nc1_1 = nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "CKs1iYZ4eabHpNQMjMxHDR");
            
            // The content is serialized to a document. Include Defaults decides whether default
            // values are written, and Throw On Error decides whether errors are thrown or only
            // logged.
            _System_Serialization_.System.Serialization._Operations_.Serialize_Log_Errors<T>(Content_In, Throw_On_Error_In, Include_Defaults_In, nc1_1, out var Document_Out, out var Errors_Out);
            var nc1_2 = Throw_On_Error_In;
            var nc1_3 = nc.CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "IfLOxfS64piN2kS1TqrZM4");
            
            // The same document is deserialized back to T with the same Throw On Error setting.
            // Both error outputs are discarded, and only the deserialized value is returned.
            _System_Serialization_.System.Serialization._Operations_.Deserialize_Log_Errors<T>(Document_Out, nc1_2, nc1_3, out var Result_Out1, out var Errors_Out1);
            var __result__ = Result_Out1;
            Result_Out = __result__;
        }

    }
}



#pragma warning restore 1591 // missing XML comments
