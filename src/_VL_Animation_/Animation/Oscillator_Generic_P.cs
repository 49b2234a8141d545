/*
 * Holds the per-node state of a generic oscillator: a clock, an oscillator function F, an on-open
 * detector, change detectors over float and over T, and a cache manager typed over a (float, bool)
 * pair and a one-element tuple of the function. Create and CreateDefault build instances, and
 * CreateDefault fills every slot with defaults. When the node context is immutable, __WITH__ and
 * SetClock return a modified copy and leave the receiver untouched. Otherwise they write in place
 * and return this. __With__ and __ReadProperty__ address the same six fields by their names as
 * strings, and Dispose releases the four fields marked IsManaged.
 */
using _CoreLibBasics_.Control;
using _VL_Animation_.Animation.Functions;
using System;
using VL.Core.Import;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using _CoreLibBasics_.Primitive;
using VL.Core.CompilerServices;
using VL.Core;
using VL.Lib.Animation;
using VL.Model;
using VL.AppServices.CompilerServices.Intrinsics;
using System.Collections.Generic;

namespace _VL_Animation_.Animation
{
	[Serializable]
	[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "VbsCKV3ORWNRNUqSgbV6bC")]
	[Name("Oscillator (Generic)")]
	[Smell(SymbolSmell.Internal)]
	public sealed partial class Oscillator_Generic_P<T> : PatchedObject<Oscillator_Generic_P<T>>, IDisposable
	{
		/// <summary>
		/// Compares each argument with its field using Object.Equals. In an immutable context, this
		/// is returned only when all six match, so callers can spot "no change" by reference
		/// equality. Any single difference produces a copy in which all six fields are reassigned.
		/// In a mutable context all six are written in place and this is returned.
		/// </summary>
		internal Oscillator_Generic_P<T> __WITH__(IClock __slot_G2XoQVxAXavQYoPYuXeytN, IOscillatorFunction_I<T> F, OnOpen_P __p_CAhlqRlMINvP8u7J2uIFMm, Changed_P<float> __p_UlZR7aoqe8SMivCFXYDitC, Changed_P<T> __p_E0Fl4lYLmCnM8RFfD8fcc3, CacheManager<ValueTuple<float, bool>, ValueTuple<IOscillatorFunction_I<T>>> __cache_ULRgBeCECoXON89KhfawgQ)
		{
			var currentValue = this;
			if (this.__GetContext__().IsImmutable)
			{
				if (Object.Equals(__slot_G2XoQVxAXavQYoPYuXeytN, this.__slot_G2XoQVxAXavQYoPYuXeytN)
					&& Object.Equals(F, this.F)
					&& Object.Equals(__p_CAhlqRlMINvP8u7J2uIFMm, this.__p_CAhlqRlMINvP8u7J2uIFMm)
					&& Object.Equals(__p_UlZR7aoqe8SMivCFXYDitC, this.__p_UlZR7aoqe8SMivCFXYDitC)
					&& Object.Equals(__p_E0Fl4lYLmCnM8RFfD8fcc3, this.__p_E0Fl4lYLmCnM8RFfD8fcc3)
					&& Object.Equals(__cache_ULRgBeCECoXON89KhfawgQ, this.__cache_ULRgBeCECoXON89KhfawgQ))
				{
					return currentValue;
				}
				else
				{
					// The copy constructor takes over the base state and all six fields. Every
					// field is then replaced by an argument, so the receiver is never altered in
					// the immutable branch.
					var instance = new Oscillator_Generic_P<T>(this);
					instance.__slot_G2XoQVxAXavQYoPYuXeytN = __slot_G2XoQVxAXavQYoPYuXeytN;
					instance.F = F;
					instance.__p_CAhlqRlMINvP8u7J2uIFMm = __p_CAhlqRlMINvP8u7J2uIFMm;
					instance.__p_UlZR7aoqe8SMivCFXYDitC = __p_UlZR7aoqe8SMivCFXYDitC;
					instance.__p_E0Fl4lYLmCnM8RFfD8fcc3 = __p_E0Fl4lYLmCnM8RFfD8fcc3;
					instance.__cache_ULRgBeCECoXON89KhfawgQ = __cache_ULRgBeCECoXON89KhfawgQ;
					return instance;
				}
			}
			else
			{
				this.__slot_G2XoQVxAXavQYoPYuXeytN = __slot_G2XoQVxAXavQYoPYuXeytN;
				this.F = F;
				this.__p_CAhlqRlMINvP8u7J2uIFMm = __p_CAhlqRlMINvP8u7J2uIFMm;
				this.__p_UlZR7aoqe8SMivCFXYDitC = __p_UlZR7aoqe8SMivCFXYDitC;
				this.__p_E0Fl4lYLmCnM8RFfD8fcc3 = __p_E0Fl4lYLmCnM8RFfD8fcc3;
				this.__cache_ULRgBeCECoXON89KhfawgQ = __cache_ULRgBeCECoXON89KhfawgQ;
				return currentValue;
			}
		}

		/// <summary>
		/// Rebinds the context to this definition's document and persistent ids before
		/// constructing, so the new instance carries them. Each call also gets a fresh identity.
		/// AdM must supply both default creation and oscillator creation for T.
		/// </summary>
		[CreateNew]
		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "KeLCTRMtFBCQJecZQN5D7X")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public static Oscillator_Generic_P<T> Create<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, IClock Clock_In) where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateOscillator<T>
		{
			Node_Context = Node_Context.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "VbsCKV3ORWNRNUqSgbV6bC");
			var instance = new Oscillator_Generic_P<T>(Node_Context, PatchedObject.NewIdentity());
			return instance.__Create__<AdM>(Node_Context, Clock_In);
		}

		[CreateDefault]
		[Element]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public static Oscillator_Generic_P<T> CreateDefault<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
		{
			// Guards against re-entrant default construction of this same closed type on the
			// current thread. A nested CreateDefault reached while an instance is still being
			// built returns ReportRecursive's result instead of recursing without end.
			if (__instanceBeingConstructed__ is object)
				return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
			try
			{
				__instanceBeingConstructed__ = new Oscillator_Generic_P<T>(NodeContext.CurrentRoot.WithDefinitionId ("U2O4IiXgnrTMwv9Zd92a14", "VbsCKV3ORWNRNUqSgbV6bC"), PatchedObject.NewIdentity());
				return __instanceBeingConstructed__.__CreateDefault__<AdM>();
			}
			finally
			{
				// Cleared in finally so that an exception during construction does not leave the
				// guard set and make later calls look recursive.
				__instanceBeingConstructed__ = null;
			}
		}

		void IDisposable.Dispose()
		{
			// Makes the instance's app host current only if none is, for the duration of Dispose,
			// then releases it when the using scope ends.
			using var __frame__ = this.__GetAppHost__().MakeCurrentIfNone();
			Dispose();
		}

		public void Dispose()
		{
			try
			{
			}
			finally
			{
				// Only the four IsManaged fields are handed to disposal, in reverse declaration
				// order. The clock and F are left alone.
				CompilationHelper.ShieldedDisposeForManagedFields(__p_E0Fl4lYLmCnM8RFfD8fcc3);
				CompilationHelper.ShieldedDisposeForManagedFields(__p_UlZR7aoqe8SMivCFXYDitC);
				CompilationHelper.ShieldedDisposeForManagedFields(__p_CAhlqRlMINvP8u7J2uIFMm);
				CompilationHelper.ShieldedDisposeForManagedFields(__cache_ULRgBeCECoXON89KhfawgQ);
			}
		}

		/// <summary>
		/// Leaves every field at its default, null for all six.
		/// </summary>
		public Oscillator_Generic_P()
		{
		}

		public Oscillator_Generic_P(NodeContext context, uint identity) : base(context, identity)
		{
		}

		/// <summary>
		/// Copies the six fields as they are, and nothing is cloned here.
		/// </summary>
		public Oscillator_Generic_P(Oscillator_Generic_P<T> other) : base(other)
		{
			__slot_G2XoQVxAXavQYoPYuXeytN = other.__slot_G2XoQVxAXavQYoPYuXeytN;
			F = other.F;
			__p_CAhlqRlMINvP8u7J2uIFMm = other.__p_CAhlqRlMINvP8u7J2uIFMm;
			__p_UlZR7aoqe8SMivCFXYDitC = other.__p_UlZR7aoqe8SMivCFXYDitC;
			__p_E0Fl4lYLmCnM8RFfD8fcc3 = other.__p_E0Fl4lYLmCnM8RFfD8fcc3;
			__cache_ULRgBeCECoXON89KhfawgQ = other.__cache_ULRgBeCECoXON89KhfawgQ;
		}

		/// <summary>
		/// Each field is taken from the dictionary under its own name, or kept at its current value
		/// when that key is absent. __WITH__ then decides between copying and mutating. For
		/// example, a dictionary holding only "F" with a new function yields, in an immutable
		/// context, a copy differing only in F.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => __WITH__(CompilationHelper.GetValueOrExisting(values, "__slot_G2XoQVxAXavQYoPYuXeytN", ref this.__slot_G2XoQVxAXavQYoPYuXeytN), CompilationHelper.GetValueOrExisting(values, "F", ref this.F), CompilationHelper.GetValueOrExisting(values, "__p_CAhlqRlMINvP8u7J2uIFMm", ref this.__p_CAhlqRlMINvP8u7J2uIFMm), CompilationHelper.GetValueOrExisting(values, "__p_UlZR7aoqe8SMivCFXYDitC", ref this.__p_UlZR7aoqe8SMivCFXYDitC), CompilationHelper.GetValueOrExisting(values, "__p_E0Fl4lYLmCnM8RFfD8fcc3", ref this.__p_E0Fl4lYLmCnM8RFfD8fcc3), CompilationHelper.GetValueOrExisting(values, "__cache_ULRgBeCECoXON89KhfawgQ", ref this.__cache_ULRgBeCECoXON89KhfawgQ));

		/// <summary>
		/// An unknown key returns null, which is indistinguishable from a known field that happens
		/// to be null.
		/// </summary>
		protected override object __ReadProperty__(string key)
		{
			if (key == "__slot_G2XoQVxAXavQYoPYuXeytN")
				return __slot_G2XoQVxAXavQYoPYuXeytN;
			if (key == "F")
				return F;
			if (key == "__p_CAhlqRlMINvP8u7J2uIFMm")
				return __p_CAhlqRlMINvP8u7J2uIFMm;
			if (key == "__p_UlZR7aoqe8SMivCFXYDitC")
				return __p_UlZR7aoqe8SMivCFXYDitC;
			if (key == "__p_E0Fl4lYLmCnM8RFfD8fcc3")
				return __p_E0Fl4lYLmCnM8RFfD8fcc3;
			if (key == "__cache_ULRgBeCECoXON89KhfawgQ")
				return __cache_ULRgBeCECoXON89KhfawgQ;
			return null;
		}

		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "VsrTYX3vcJKPFoLcoPEjqs")]
		[ShowCategory(true)]
		[Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Oscillator_Generic_P<T> SetClock(IClock New_Clock_In)
		{
			// Same copy-or-mutate rule as __WITH__, applied to the clock alone. In an immutable
			// context, passing the current clock returns this. Any other clock returns a copy
			// holding the new clock.
			var __node__ = this;
			if (this.__GetContext__().IsImmutable)
			{
				Oscillator_Generic_P<T> newNode;
				if (Object.Equals(New_Clock_In, this.__slot_G2XoQVxAXavQYoPYuXeytN))
				{
					newNode = __node__;
				}
				else
				{
					newNode = new Oscillator_Generic_P<T>(this);
					newNode.__slot_G2XoQVxAXavQYoPYuXeytN = New_Clock_In;
				}
				__node__ = newNode;
			}
			else
			{
				this.__slot_G2XoQVxAXavQYoPYuXeytN = New_Clock_In;
			}
			return __node__;
		}

		[Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
		[return: Pin(IsState = true)]
		public Oscillator_Generic_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
		{
			var __node__ = this;
			// After this, F is the interface default (null) and the cache is null, so both must be
			// assigned before use. The float change detector is built with this document's own
			// adaptive implementations, while the T detector uses AdM.
			__slot_G2XoQVxAXavQYoPYuXeytN = _CoreLibBasics_.Animation.IClock._Operations_.CreateDefault();
			F = default(IOscillatorFunction_I<T>);
			__p_CAhlqRlMINvP8u7J2uIFMm = OnOpen_P.CreateDefault();
			__p_UlZR7aoqe8SMivCFXYDitC = Changed_P<float>.CreateDefault<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>();
			__p_E0Fl4lYLmCnM8RFfD8fcc3 = Changed_P<T>.CreateDefault<AdM>();
			__cache_ULRgBeCECoXON89KhfawgQ = null;
			return __node__;
		}

		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "G2XoQVxAXavQYoPYuXeytN", IsAutoGenerated = true)]
		public IClock __slot_G2XoQVxAXavQYoPYuXeytN;

		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "NAtN1ivltaGOvoNB6X5TER")]
		public IOscillatorFunction_I<T> F;

		/// <summary>
		/// This field and the next three are marked IsManaged, which matches the set that Dispose
		/// releases.
		/// </summary>
		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "CAhlqRlMINvP8u7J2uIFMm", IsManaged = true, IsAutoGenerated = true)]
		public OnOpen_P __p_CAhlqRlMINvP8u7J2uIFMm;

		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "UlZR7aoqe8SMivCFXYDitC", IsManaged = true, IsAutoGenerated = true)]
		public Changed_P<float> __p_UlZR7aoqe8SMivCFXYDitC;

		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "E0Fl4lYLmCnM8RFfD8fcc3", IsManaged = true, IsAutoGenerated = true)]
		public Changed_P<T> __p_E0Fl4lYLmCnM8RFfD8fcc3;

		[Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "ULRgBeCECoXON89KhfawgQ", IsManaged = true, IsAutoGenerated = true)]
		public CacheManager<ValueTuple<float, bool>, ValueTuple<IOscillatorFunction_I<T>>> __cache_ULRgBeCECoXON89KhfawgQ;

		/// <summary>
		/// ThreadStatic gives each thread its own guard, and being a static of a generic class it
		/// is separate for each T.
		/// </summary>
		[ThreadStatic]
		private static Oscillator_Generic_P<T> __instanceBeingConstructed__;
	}
}
