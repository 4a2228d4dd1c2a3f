/*
 * Declares managed COM interop views of a drawing program's automation objects: bitmaps,
 * clipboard, clone links, colors, color and cross-point collections, curves, and data fields and
 * items. Each IDraw interface carries a type-library GUID and DispIds. A second interface with the
 * same GUID adds a CoClass attribute, so `new Color()` and similar expressions create the matching
 * COM class. Every member is an InternalCall stub that the runtime forwards to the COM object,
 * marshaling strings as BSTR and untyped values as VARIANT. The collection interfaces expose
 * DispId -4 through a custom marshaler so that foreach works over them.
 */
namespace QuasaVia
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Reflection;
	using System.Collections;

	/// <summary>
	/// FDual makes the interface callable both through its vtable and through IDispatch, and
	/// FHidden keeps it out of object browsers, so the Bitmap interface below is the name callers
	/// see.
	/// </summary>
	[ComImport(), Guid("F51A0015-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IDrawBitmap
	{
		/// <summary>
		/// A ComImport interface binds its members to vtable slots in declared order, so inserting
		/// or reordering members changes which native method runs; late-bound callers go by the
		/// DispId instead.
		/// </summary>
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResolveLink();
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateLink();
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Inflate(int Width, int Height);
	}

	/// <summary>
	/// Shares IDrawBitmap's GUID, so a Bitmap reference is the same COM interface; the CoClass
	/// attribute lets `new Bitmap()` compile to creating BitmapClass.
	/// </summary>
	[ComImport(), Guid("F51A0015-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(BitmapClass))]
	public interface Bitmap : IDrawBitmap
	{
	}

	[ComImport(), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F51A0082-8D23-11D2-89E7-0000861EBBD6")]
	public interface IDrawClipboard
	{
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();

		/// <summary>
		/// The format name goes across as a BSTR, and the bool result is marshaled as a COM
		/// VARIANT_BOOL, the default for bool in COM interfaces.
		/// </summary>
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool DataPresent([In, MarshalAs(UnmanagedType.BStr)] string FormatName);
	}

	[ComImport(), CoClass(typeof(ClipboardClass)), Guid("F51A0082-8D23-11D2-89E7-0000861EBBD6")]
	public interface Clipboard : IDrawClipboard
	{
	}

	[ComImport(), Guid("F51A008C-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IDrawCloneLink
	{
		/// <summary>
		/// TypeLibFunc(1) is the FRestricted flag, which hides _Init from scripting clients; the
		/// int is passed by reference, so the callee receives the address of the caller's variable.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _Init([In] ref int pShape);
	}

	[ComImport(), Guid("F51A008C-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(CloneLinkClass))]
	public interface CloneLink : IDrawCloneLink
	{
	}

	/// <summary>
	/// Unlike the other IDraw interfaces here, this one lacks FHidden, so it stays visible in type
	/// browsers.
	/// </summary>
	[ComImport(), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F51A0029-8D23-11D2-89E7-0000861EBBD6")]
	public interface IDrawColor
	{
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RGBAssign(int Red, int Green, int Blue);

		/// <summary>
		/// The RGB components take the six slots between RGBAssign and ConvertToRGB, a get and a
		/// set each, as the CMYK, CMY, HSB and HLS components do after their Assign methods.
		/// </summary>
		[DispId(1610743812)]
		int RGBRed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743814)]
		int RGBGreen
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743816)]
		int RGBBlue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToRGB();

		/// <summary>
		/// CMYK has four components, so DispIds 1610743820 through 1610743827 hold their get/set
		/// pairs and ConvertToCMYK comes next at 1610743828.
		/// </summary>
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CMYKAssign(int Cyan, int Magenta, int Yellow, int Black);

		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToCMYK();

		/// <summary>
		/// FHidden keeps the Pantone pair out of browsers, but it is still callable; four DispIds
		/// lie between it and ConvertToPantone.
		/// </summary>
		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)(TypeLibFuncFlags.FHidden))]
		void PantoneAssign(int PantoneID, int Density);

		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((short)(TypeLibFuncFlags.FHidden))]
		void ConvertToPantone();

		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CMYAssign(int Cyan, int Magenta, int Yellow);

		[DispId(1610743842)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToCMY();

		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HSBAssign(int Hue, int Saturation, int Brightness);

		[DispId(1610743850)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToHSB();

		[DispId(1610743851)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HLSAssign(int Hue, int Lightness, int Saturation);

		[DispId(1610743858)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToHLS();

		/// <summary>
		/// Takes a single flag rather than components, and its two-ID gap before ConvertToBW
		/// matches the single-value Gray pair below.
		/// </summary>
		[DispId(1610743859)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BWAssign(bool White);

		[DispId(1610743862)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToBW();

		[DispId(1610743863)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GrayAssign(int GrayValue);

		[DispId(1610743866)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToGray();

		/// <summary>
		/// Only ColorModel and V1 are required; omitted V2 to V7 are sent as 0, so a call such as
		/// (model, 50) passes 50, 0, 0, 0, 0, 0, 0.
		/// </summary>
		[DispId(1610743867)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CyrofenScriptAssign(int ColorModel, int V1, [In, Optional, DefaultParameterValue(0)] int V2, [In, Optional, DefaultParameterValue(0)] int V3, [In, Optional, DefaultParameterValue(0)] int V4, [In, Optional, DefaultParameterValue(0)] int V5, [In, Optional, DefaultParameterValue(0)] int V6, [In, Optional, DefaultParameterValue(0)] int V7);

		/// <summary>
		/// Every out argument receives a value from the COM object, so callers read the model code
		/// first to know how many of V1 to V7 carry meaning.
		/// </summary>
		[DispId(1610743868)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CyrofenScriptGetComponent(out int ColorModel, out int V1, [Optional, DefaultParameterValue(0)] out int V2, [Optional, DefaultParameterValue(0)] out int V3, [Optional, DefaultParameterValue(0)] out int V4, [Optional, DefaultParameterValue(0)] out int V5, [Optional, DefaultParameterValue(0)] out int V6, [Optional, DefaultParameterValue(0)] out int V7);

		[DispId(1610743869)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UserAssign();

		/// <summary>
		/// The source color travels as a COM interface pointer to another Color object.
		/// </summary>
		[DispId(1610743870)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyAssign([In, MarshalAs(UnmanagedType.Interface)] Color Color);

		[DispId(1610743872)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void YIQAssign(int Y, int I, int Q);

		[DispId(1610743879)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToYIQ();

		[DispId(1610743880)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LabAssign(int L, int A, int B);

		[DispId(1610743887)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToLab();

		[DispId(1610743888)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RegistrationAssign();

		/// <summary>
		/// Tint is sent as 100 when omitted; the palette and index are required.
		/// </summary>
		[DispId(1610743889)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FixedAssign(cdrPaletteID PaletteID, int PaletteIndex, [In, Optional, DefaultParameterValue(100)] int Tint);

		[DispId(1610743895)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertToFixed(cdrPaletteID PaletteID);

		/// <summary>
		/// Returns a bool result, unlike UserAssign, which returns nothing.
		/// </summary>
		[DispId(1610743896)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool UserAssignEx();
	}

	[ComImport(), CoClass(typeof(ColorClass)), Guid("F51A0029-8D23-11D2-89E7-0000861EBBD6")]
	public interface Color : IDrawColor
	{
	}

	[ComImport(), Guid("F51A0028-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IDrawColors : IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The marshaler turns the returned IEnumVARIANT into an
		/// IEnumerator, and `new` replaces IEnumerable.GetEnumerator so foreach uses this COM slot.
		/// The MarshalType string must name the marshaler's exact assembly identity, or the
		/// marshaler cannot load.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime." +
			"InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsha" +
			"lers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[ComImport(), Guid("F51A0028-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(ColorsClass))]
	public interface Colors : IDrawColors
	{
	}

	/// <summary>
	/// The Int16 cast yields the same flag value that the other interfaces pass without it.
	/// </summary>
	[ComImport(), TypeLibType((System.Int16)(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), Guid("F51A0041-8D23-11D2-89E7-0000861EBBD6")]
	public interface IDrawCrossPoints : IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime." +
			"InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsha" +
			"lers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[ComImport(), CoClass(typeof(CrossPointsClass)), Guid("F51A0041-8D23-11D2-89E7-0000861EBBD6")]
	public interface CrossPoints : IDrawCrossPoints
	{
	}

	[ComImport(), Guid("F51A0014-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IDrawCurve
	{
		/// <summary>
		/// Returns a NodeRange as a COM interface pointer.
		/// </summary>
		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NodeRange Selection();

		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SubPath CreateSubPath(double X, double Y);

		[DispId(1610743820)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReverseDirection();

		/// <summary>
		/// HotArea is sent as -1 when omitted, and the result is one of the
		/// cdrPositionOfPointOverShape values.
		/// </summary>
		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		cdrPositionOfPointOverShape IsOnCurve(double X, double Y, [In, Optional, DefaultParameterValue(-1d)] double HotArea);
	}

	[ComImport(), Guid("F51A0014-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(CurveClass))]
	public interface Curve : IDrawCurve
	{
	}

	[ComImport(), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F51A0098-8D23-11D2-89E7-0000861EBBD6")]
	public interface IDrawDataField
	{
		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();

		/// <summary>
		/// NewIndex is passed straight to the COM object; its range is checked there, not here.
		/// </summary>
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reorder(int NewIndex);
	}

	[ComImport(), CoClass(typeof(DataFieldClass)), Guid("F51A0098-8D23-11D2-89E7-0000861EBBD6")]
	public interface DataField : IDrawDataField
	{
	}

	[ComImport(), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F51A0097-8D23-11D2-89E7-0000861EBBD6")]
	public interface IDrawDataFields : IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime." +
			"InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsha" +
			"lers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Only Name is required. The three flags are compiled as optional parameters defaulting to
		/// false, and Format travels as a BSTR when given.
		/// </summary>
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataField Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.BStr)] string Format, [In] bool DrawDefault = false, [In] bool DocDefault = false, [In] bool SummarizeGroup = false);
	}

	[ComImport(), CoClass(typeof(DataFieldsClass)), Guid("F51A0097-8D23-11D2-89E7-0000861EBBD6")]
	public interface DataFields : IDrawDataFields
	{
	}

	/// <summary>
	/// DefaultMember("Value") makes late-bound callers that use the object without a member name
	/// reach the member called Value.
	/// </summary>
	[ComImport(), Guid("F51A008B-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Value")]
	public interface IDrawDataItem
	{
		/// <summary>
		/// Restricted like the other _Init methods; it takes a Shape interface pointer and an int
		/// key.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _Init([In, MarshalAs(UnmanagedType.Interface)] Shape pShape, [In] int key);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}

	[ComImport(), Guid("F51A008B-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(DataItemClass))]
	public interface DataItem : IDrawDataItem
	{
	}

	[ComImport(), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F51A008A-8D23-11D2-89E7-0000861EBBD6")]
	public interface IDrawDataItems : IEnumerable
	{
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void _Init([In] ref int pShape);

		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime." +
			"InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarsha" +
			"lers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Value is marshaled as a VARIANT (UnmanagedType.Struct), so any boxed value that COM can
		/// represent may be passed, or it may be left out.
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataItem Add([In, MarshalAs(UnmanagedType.Interface)] DataField DataField, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Value);

		/// <summary>
		/// The source Shape goes across as an interface pointer, and its data items are read
		/// through it.
		/// </summary>
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] Shape Shape);

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}

	[ComImport(), CoClass(typeof(DataItemsClass)), Guid("F51A008A-8D23-11D2-89E7-0000861EBBD6")]
	public interface DataItems : IDrawDataItems
	{
	}
}
