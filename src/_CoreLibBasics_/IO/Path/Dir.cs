/*
 * Two sealed node classes each cache a spread of paths and return it on every Update, asking an
 * external path operation for a new spread only while the Refresh input is true. Dir_P calls
 * GetFiles and keeps the result in Files. SubDir_P calls GetDirectories and keeps the result in
 * Directories. Otherwise the two classes take the same path. An instance comes from Create (given
 * a node context) or CreateDefault, both of which set the cached spread to a default spread, and
 * Update is then called repeatedly. In an immutable context, Update and __WITH__ return a changed
 * copy instead of mutating, so callers must keep the returned instance.
 */
using _Ops          = global::_CoreLibBasics_.IO.Path._Operations_;
using _Spread_Ops   = global::_VL_Collections_.Collections.Spread._Operations_;

namespace _CoreLibBasics_.IO.Path
{
    using global::VL.Lib.Collections;
    using Path     = global::VL.Lib.IO.Path;

    /// <summary>
    /// Node whose only state is the cached Files spread; Update decides each call whether to keep
    /// it or replace it from GetFiles.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MpWcfVV0pKhP0xoMQ5pqht")]
    [global::VL.Core.CompilerServices.NameAttribute("Dir")]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
    public sealed class Dir_P : global::VL.Core.PatchedObject<Dir_P>, global::System.IDisposable
    {
        /// <summary>
        /// Holds the last spread Update produced; Update returns it unchanged while Refresh is
        /// false, and it is null only until __Create__ or __CreateDefault__ runs.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId     = "Q8cWsT1B8WgLOfjh4D67gJ")] 
        public Spread<Path> Files;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "OwT3VN6H99NMhrpJQKIi8g")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static Dir_P Create
        (
            [global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]
            global::VL.Core.NodeContext Node_Context
        )
        {
            // Attaches this class's definition ID pair to the caller's context before
            // construction; CreateDefault uses the same pair, so the two must change together.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "MpWcfVV0pKhP0xoMQ5pqht");
            // Each instance gets a fresh identity from NewIdentity.
            var node = new Dir_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // __Create__ sets Files and returns this same instance, so the caller receives the
            // node just built.
            return node.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static Dir_P CreateDefault()
        {
            // The thread-static slot is non-null only while CreateDefault is running on this
            // thread, so finding it set means a default is being requested from inside its own
            // construction; that case is handed to ReportRecursive instead of recursing again.
            if (__instanceBeingConstructed__ is Dir_P beingConstructed)
            {
                return global::VL.AppServices.CompilationHelper.ReportRecursive<Dir_P>(beingConstructed);
            }
            // The finally clears the slot even if __CreateDefault__ throws, so a later call on
            // this thread is not mistaken for recursion.
            try
            {
                // No context is passed in, so the current root context tagged with the definition
                // IDs is used.
                __instanceBeingConstructed__ = new Dir_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "MpWcfVV0pKhP0xoMQ5pqht"), global::VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally {__instanceBeingConstructed__ = null;}
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId                 = "BZPzAhsHZEJNXaA1T3YJxg")] 
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public Dir_P Update
        (
            [global::VL.Core.Import.PinAttribute(Name     = "Directory")] 
            Path Directory_In,

            [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("*.*", false)]
            [global::VL.Core.Import.PinAttribute(Name             = "Search Pattern")] 
            string Search_Pattern_In,

            [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)]
            [global::VL.Core.Import.PinAttribute(Name                 = "Include Subdirectories")]
            global::System.Boolean Include_Subdirectories_In,

            [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)]
            [global::VL.Core.Import.PinAttribute(Name                 = "Include Hidden")]
            global::System.Boolean Include_Hidden_In,

            [global::VL.Core.Import.PinAttribute(Name     = "Refresh")]
            global::System.Boolean Refresh_In,


            [global::VL.Core.Import.PinAttribute(Name = "Files")]
            out Spread<Path> Files_Out
        )
        {
            // The stored spread is read first so the non-refresh branch hands back exactly the
            // cached reference.
            var current = Files;

            var directory   = Directory_In;
            var refresh     = Refresh_In;

            Spread<Path> result;
            // Example: a call with Refresh true stores GetFiles' result; later calls with Refresh
            // false return that same spread without calling GetFiles, even if Directory, pattern
            // or flags have changed since.
            if (refresh)
            {
                // Arguments go in the order directory, pattern, subdirectory flag, hidden flag;
                // the out value becomes the new result.
                _Ops.GetFiles
                (
                    directory, 
                    Search_Pattern_In, 
                    Include_Subdirectories_In, 
                    Include_Hidden_In,
                    out Spread<Path> tmp
                );
                result = tmp;
            }
            else
            {
                result = current;
            }
                
            var output = result;
            
            // The output is assigned before the state update, so the caller gets the new spread
            // whether or not a copy is made below.
            Files_Out = output;
            
            var node = this;
            
            // In an immutable context the node is copied only when object.Equals finds result
            // different from Files; when Refresh is false, result is Files itself, so the same
            // instance comes back. In a mutable context Files is overwritten in place.
            if (__GetContext__().IsImmutable)
            {
                node = object.Equals(result, Files) ? node : new Dir_P(this)
                {
                   Files = result 
                };
            }
            else
            {
                Files = result;  
            }
            
            // Callers must keep this returned node, because in an immutable context it may differ
            // from this.
            return node;
        }
            
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public Dir_P __Create__
        (
            [global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility    = global::VL.Model.PinVisibility.Hidden)]
            global::VL.Core.NodeContext Node_Context
        )
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, which
            // stops deep creation chains before a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            {
                var node = this;
                
                // Same starting value as __CreateDefault__, so both creation paths begin with the
                // same Files.
                Files = _Spread_Ops.CreateDefault<Path>();
                
                
                return node;
            }
        }
        
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public Dir_P __CreateDefault__()
        {
            var node = this;
            
            Files = _Spread_Ops.CreateDefault<Path>();
            
            return node;
        }

        /// <summary>
        /// No resources are held, so the public Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// The interface Dispose makes the app host current when none is, for the duration of the
        /// call, and the using block ends that frame afterwards.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (global::VL.Core.AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Thread-static, so CreateDefault running on different threads does not see another
        /// thread's instance as recursion.
        /// </summary>
        [global::System.ThreadStaticAttribute] 
        static Dir_P __instanceBeingConstructed__;

        /// <summary>
        /// Leaves Files null until a creation method assigns it.
        /// </summary>
        public Dir_P()
        {
        }

        public Dir_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// The copy shares the same Files spread reference as the source; the base constructor
        /// copies the PatchedObject state.
        /// </summary>
        public Dir_P(Dir_P other) : base((global::VL.Core.PatchedObject)other)
        {
            Files = other.Files;
        }

        /// <summary>
        /// GetValueOrExisting takes the "Files" entry from values when present and otherwise keeps
        /// the current field; the key must match the one in __ReadProperty__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<Spread<Path>>(values, "Files", ref Files));
        }

        internal Dir_P __WITH__(Spread<Path> Files)
        {
            var node = this;

            // Same rule as in Update: copy only on a real change when immutable, mutate in place
            // otherwise.
            if (__GetContext__().IsImmutable)
            {
                node = object.Equals(Files, this.Files) ? node : new Dir_P(this)
                {
                   Files = Files
                };
            }
            else
            {
                this.Files = Files;
            }

            return node;
        }

        /// <summary>
        /// Only the "Files" key is recognised; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Files")
            {
                return Files;
            }
            return null;
        }

    }
}


namespace _CoreLibBasics_.IO.Path
{
    using global::VL.Lib.Collections;
    using Path     = global::VL.Lib.IO.Path;

    /// <summary>
    /// Same structure as Dir_P, but its cached spread is Directories and a refresh calls
    /// GetDirectories.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VAeKdanxN6yIxv3MRxO0rq")]
    [global::VL.Core.CompilerServices.NameAttribute("SubDir")]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
    public sealed class SubDir_P : global::VL.Core.PatchedObject<SubDir_P>, global::System.IDisposable
    {
        /// <summary>
        /// Last spread from GetDirectories, or the default spread set at creation; returned
        /// unchanged while Refresh is false.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId     = "QgE84vouWsSL3qFgMPCjRz")] 
        public Spread<Path> Directories;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LHJnswHMZeJL5SMrTJGtRu")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static SubDir_P Create
        (
            [global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]
            global::VL.Core.NodeContext Node_Context
        )
        {
            // Uses SubDir_P's own persistent ID with the shared document ID; CreateDefault repeats
            // the same pair.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "VAeKdanxN6yIxv3MRxO0rq");
            var node = new SubDir_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static SubDir_P CreateDefault()
        {
            // The recursion guard reads SubDir_P's own thread-static slot, separate from Dir_P's,
            // so building one class inside the other is not treated as recursion.
            if (__instanceBeingConstructed__ is SubDir_P beingConstructed)
            {
                return global::VL.AppServices.CompilationHelper.ReportRecursive<SubDir_P>(beingConstructed);
            }
            try
            {
                // The slot is assigned before __CreateDefault__ runs so that any re-entry during
                // it can be detected above.
                __instanceBeingConstructed__ = new SubDir_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "VAeKdanxN6yIxv3MRxO0rq"), global::VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally {__instanceBeingConstructed__ = null;}
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId                 = "AceR6RQew4PQC246ms7JUb")] 
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public SubDir_P Update
        (
            [global::VL.Core.Import.PinAttribute(Name     = "Directory")] 
            Path Directory_In,

            [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("*.*", false)]
            [global::VL.Core.Import.PinAttribute(Name             = "Search Pattern")] 
            string Search_Pattern_In,

            [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)]
            [global::VL.Core.Import.PinAttribute(Name                 = "Include Subdirectories")]
            global::System.Boolean Include_Subdirectories_In,

            [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)]
            [global::VL.Core.Import.PinAttribute(Name                 = "Include Hidden")]
            global::System.Boolean Include_Hidden_In,

            [global::VL.Core.Import.PinAttribute(Name     = "Refresh")]
            global::System.Boolean Refresh_In,


            [global::VL.Core.Import.PinAttribute(Name = "Directories")]
            out Spread<Path> Directories_Out
        )
        {
            var current = Directories;

            var directory   = Directory_In;
            var refresh     = Refresh_In;

            Spread<Path> result;
            // Directories is replaced only on a call with Refresh true; on every other call the
            // cached spread is returned as is.
            if (refresh)
            {
                // The same four inputs as Dir_P are passed through, in the same order, to
                // GetDirectories.
                _Ops.GetDirectories
                (
                    directory, 
                    Search_Pattern_In, 
                    Include_Subdirectories_In, 
                    Include_Hidden_In,
                    out Spread<Path> tmp
                );
                result = tmp;
            }
            else
            {
                result = current;
            }
                
            var output = result;
            
            // The output is set before any copy or mutation, so it always matches the state kept
            // by the returned node.
            Directories_Out = output;
            
            var node = this;
            
            // If object.Equals says result equals Directories, the same instance is returned;
            // otherwise an immutable context yields a copy and a mutable one overwrites the field.
            if (__GetContext__().IsImmutable)
            {
                node = object.Equals(result, Directories) ? node : new SubDir_P(this)
                {
                   Directories = result 
                };
            }
            else
            {
                Directories = result;  
            }
            
            return node;
        }
            
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public SubDir_P __Create__
        (
            [global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility    = global::VL.Model.PinVisibility.Hidden)]
            global::VL.Core.NodeContext Node_Context
        )
        {
            // Guards against stack exhaustion before the state is set up.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            {
                var node = this;
                
                Directories = _Spread_Ops.CreateDefault<Path>();
                
                
                return node;
            }
        }
        
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public SubDir_P __CreateDefault__()
        {
            var node = this;
            
            // A default spread here means Update returns a non-null spread even when the first
            // call has Refresh false.
            Directories = _Spread_Ops.CreateDefault<Path>();
            
            return node;
        }

        public void Dispose()
        {
        }

        void global::System.IDisposable.Dispose()
        {
            // The app host frame is made current only if none is, and is ended when the using
            // block exits.
            using (global::VL.Core.AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Holds the instance being built by CreateDefault on this thread; null at all other times.
        /// </summary>
        [global::System.ThreadStaticAttribute] 
        static SubDir_P __instanceBeingConstructed__;

        public SubDir_P()
        {
        }

        public SubDir_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public SubDir_P(SubDir_P other) : base((global::VL.Core.PatchedObject)other)
        {
            // The copy shares the source's Directories reference instead of copying its elements.
            Directories = other.Directories;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The "Directories" key is used both here and in __ReadProperty__; renaming one
            // without the other would stop the value from being found.
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<Spread<Path>>(values, "Directories", ref Directories));
        }

        internal SubDir_P __WITH__(Spread<Path> Directories)
        {
            var node = this;

            if (__GetContext__().IsImmutable)
            {
                // The copy is made only when the new spread differs from the stored one, so
                // unchanged updates keep the same instance.
                node = object.Equals(Directories, this.Directories) ? node : new SubDir_P(this)
                {
                   Directories = Directories
                };
            }
            else
            {
                this.Directories = Directories;
            }

            return node;
        }

        protected override object __ReadProperty__(string key)
        {
            // Any key other than "Directories" returns null.
            if (key == "Directories")
            {
                return Directories;
            }
            return null;
        }

    }
}
