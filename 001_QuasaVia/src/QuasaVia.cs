/*
 * Declares runtime-callable wrapper classes for COM objects. Each class is marked ComImport with a
 * Guid, so constructing one with new makes the runtime create the COM object with that class id.
 * Every member is extern with no body, and the runtime forwards each call through the COM
 * interfaces the class lists. Arguments and results cross over as the MarshalAs attributes say:
 * strings as BSTRs, object parameters as VARIANTs, and interface types as COM interface pointers.
 * The collection classes expose GetEnumerator under the standard new-enum dispatch id so foreach
 * works, and the document class also raises COM events through add_ and remove_ pairs.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	
	// C# Wrapper: QuasaVia.DataFieldClass
	[Guid("19330198-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class DataFieldClass : IDrawDataField, DataField, IInternalDrawDataField
	{	
		/// <summary>
		/// DispId gives the IDispatch member id used by late-bound callers. InternalCall with
		/// MethodCodeType.Runtime means the runtime supplies the body. The signature must stay
		/// identical to the same-named member on the implemented interfaces, because these extern
		/// declarations are what satisfy those interfaces.
		/// </summary>
		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Delete();
		 
		/// <summary>
		/// NewIndex is passed as a plain 32-bit int with no range check here. Whether it counts
		/// from zero or one, and what an out-of-range value does, is up to the COM object.
		/// </summary>
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Reorder([In] int  NewIndex);
		 
		/// <summary>
		/// pDoc is passed by ref, which marshals as a pointer to a 32-bit int rather than as an
		/// interface pointer. fldKey follows it by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init(ref int pDoc, int fldKey);
		 
	}
	// C# Wrapper: QuasaVia.DataFieldsClass
	[Guid("19330197-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class DataFieldsClass : IDrawDataFields, DataFields, IInternalDrawDocInit, IInternalDrawDataFields, System.Collections.IEnumerable
	{	
		/// <summary>
		/// Dispatch id -4 is the standard new-enum id. The custom marshaler turns the IEnumVARIANT
		/// returned by the COM object into a System.Collections.IEnumerator, which is what lets
		/// this class implement IEnumerable and be used in foreach. Current is typed object, so
		/// callers cast each item to the interface they expect.
		/// </summary>
		[DispId(-4)]
		[return:  MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof( System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler ))]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		 
		/// <summary>
		/// Name and Format go out as BSTRs, and Format is optional with no declared value. The
		/// three bool flags default to false in C#, so Add("X") sends Name "X" with all three flags
		/// false. The new field comes back as a DataField interface pointer.
		/// </summary>
		[DispId(1610743813)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  DataField  Add([In] [MarshalAs(UnmanagedType.BStr)]  string  Name, [In, Optional] [MarshalAs(UnmanagedType.BStr)]  string  Format, [In] bool  DrawDefault = false, [In] bool  DocDefault = false, [In] bool  SummarizeGroup = false);
		 
		/// <summary>
		/// Like DataFieldClass._Init, this takes a document value by ref as a pointer to an int,
		/// but without a field key and with no DispId on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init(ref int pDoc);
		 
		/// <summary>
		/// Takes no arguments and returns nothing, so any effect happens inside the COM object. A
		/// failing HRESULT from the object surfaces as an exception raised by the interop layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitListField();
		 
	}
	// C# Wrapper: QuasaVia.DataItemClass
	[Guid("1933018B-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Value")]
	[ComImport()]
	public class DataItemClass : IDrawDataItem, DataItem
	{	
		/// <summary>
		/// TypeLibFunc(1) is TypeLibFuncFlags.FRestricted, marking this member as restricted in the
		/// type library. It takes the Shape as an interface pointer plus an int key.
		/// DefaultMember("Value") on the class names Value as the member late-bound callers reach
		/// when they use the object without a member name.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init([In] [MarshalAs(UnmanagedType.Interface)]  Shape  pShape, [In] int key);
		 
		/// <summary>
		/// This Clear shares DispId 1610743814 with DataItemsClass.Add. That is allowed because
		/// dispatch ids only need to be unique within one dispatch interface.
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();
		 
	}
	// C# Wrapper: QuasaVia.DataItemsClass
	[Guid("1933018A-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class DataItemsClass : IDrawDataItems, DataItems, IInternalDrawDataItems, System.Collections.IEnumerable
	{	
		/// <summary>
		/// This carries the same restricted flag as DataItemClass._Init. Here, however, the shape
		/// arrives as a by-ref int rather than as a Shape interface pointer, so the two _Init
		/// methods take different argument types.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init([In] ref int pShape);
		 
		/// <summary>
		/// Uses the same enumerator pattern as DataFieldsClass.GetEnumerator: dispatch id -4 and
		/// the IEnumVARIANT-to-IEnumerator marshaler.
		/// </summary>
		[DispId(-4)]
		[return:  MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof( System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler ))]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		 
		/// <summary>
		/// Value is marshalled as a VARIANT (UnmanagedType.Struct on an object parameter), so a
		/// boxed number, a string or null can be passed. It is optional, so a call with only the
		/// DataField leaves Value to the caller language's optional-argument rules. The result is
		/// the new DataItem as an interface pointer.
		/// </summary>
		[DispId(1610743814)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  DataItem  Add([In] [MarshalAs(UnmanagedType.Interface)]  DataField  DataField, [In, Optional] [MarshalAs(UnmanagedType.Struct)]  object  Value);
		 
		/// <summary>
		/// No check is made on the managed side. A null Shape goes through as a null interface
		/// pointer, and the COM object decides what happens.
		/// </summary>
		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CopyFrom([In] [MarshalAs(UnmanagedType.Interface)]  Shape  Shape);
		 
		/// <summary>
		/// Takes no arguments and returns nothing. A failure reported by the COM object surfaces as
		/// an exception, so callers that must keep going need to catch it.
		/// </summary>
		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();
		 
		/// <summary>
		/// Mirrors DataFieldsClass.InitListField: neither has a DispId on its class, and both take
		/// no arguments and return nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InitListItem();
		 
	}
	// C# Wrapper: QuasaVia.DocumentClass
	[Guid("19330102-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("QuasaVia.DIDrawDocumentEvents\0\0")]	
	[ComImport()]
	public class DocumentClass : IDrawDocument, Document, DIDrawDocumentEvents_Event, IPrnVBAPrintDocument
	{	
		/// <summary>
		/// FileName is sent as a BSTR, and Options defaults to null in C#, marshalling as a null
		/// interface pointer. So SaveAs(path) leaves the options to the COM object. The class's
		/// ComSourceInterfaces attribute names DIDrawDocumentEvents as the event source, with the
		/// trailing null characters ending that list as the attribute's string format requires.
		/// </summary>
		[DispId(1610743812)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveAs([In] [MarshalAs(UnmanagedType.BStr)]  string  FileName, [In] [MarshalAs(UnmanagedType.Interface)]   StructSaveAsOptions  Options = null);
		 
		/// <summary>
		/// Save takes no file name, unlike SaveAs, so the target is whatever the COM object already
		/// holds for this document.
		/// </summary>
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save();
		 
		/// <summary>
		/// TypeLibFunc(64) is TypeLibFuncFlags.FHidden, which hides Print in type-library browsers.
		/// AdviseDocumentEvents and UnadviseDocumentEvents carry the same flag, while PrintOut does
		/// not.
		/// </summary>
		[DispId(1610743814)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Print();
		 
		/// <summary>
		/// Close, Undo, Redo, Repeat and Activate take no arguments and have consecutive dispatch
		/// ids. Each is a single synchronous COM call.
		/// </summary>
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Close();
		 
		[DispId(1610743825)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Undo();
		 
		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Redo();
		 
		[DispId(1610743827)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Repeat();
		 
		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Activate();
		 
		/// <summary>
		/// Only a count is passed, and no range check happens here, so zero or negative values
		/// reach the COM object unchanged. The result is a Page interface pointer.
		/// </summary>
		[DispId(1610743835)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  Page  AddPages([In] int  NumberOfPages);
		 
		/// <summary>
		/// The int parameter named Page shadows the Page type only inside this declaration, which
		/// C# allows. BeforePage is a bool passed alongside it.
		/// </summary>
		[DispId(1610743836)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  Page  InsertPages([In] int  NumberOfPages, [In] bool  BeforePage, [In] int  Page);
		 
		/// <summary>
		/// Selection is a method here, not a property, and it returns the selection as a single
		/// Shape interface pointer.
		/// </summary>
		[DispId(1610743837)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  Shape  Selection();
		 
		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ClearSelection();
		 
		/// <summary>
		/// Range defaults to cdrExportRange.cdrCurrentPage and Options to null through C# optional
		/// parameters. So Export(file, filter) sends cdrCurrentPage and a null options pointer.
		/// </summary>
		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Export([In] [MarshalAs(UnmanagedType.BStr)]  string  FileName, [In] cdrFilter  Filter, [In] cdrExportRange  Range = cdrExportRange.cdrCurrentPage, [In] [MarshalAs(UnmanagedType.Interface)]   StructExportOptions  Options = null);
		 
		[DispId(1610743840)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ResolveAllBitmapsLinks();
		 
		/// <summary>
		/// X and Y come back as doubles and ShiftState as an int through out parameters, alongside
		/// the int result. TimeOut, Snap and CursorShape go in by value.
		/// </summary>
		[DispId(1610743843)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetUserClick(out double X, out double Y, out int ShiftState, [In] int  TimeOut, [In] bool  Snap, [In] cdrCursorShape  CursorShape);
		 
		/// <summary>
		/// Follows the GetUserClick pattern, but returns two corner points (x1, y1 and x2, y2)
		/// through out parameters instead of one point.
		/// </summary>
		[DispId(1610743844)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int GetUserArea(out double x1, out double y1, out double x2, out double y2, out int ShiftState, [In] int  TimeOut, [In] bool  Snap, [In] cdrCursorShape  CursorShape);
		 
		/// <summary>
		/// CommandName is optional. BeginCommandGroup and EndCommandGroup are separate COM calls
		/// with no managed-side pairing, so code that must end a group even when it throws needs
		/// its own try/finally around the pair.
		/// </summary>
		[DispId(1610743845)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void BeginCommandGroup([In, Optional] [MarshalAs(UnmanagedType.BStr)]  string  CommandName);
		 
		[DispId(1610743846)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void EndCommandGroup();
		 
		/// <summary>
		/// Zoom defaults to 0 and Page to null as C# default values. So CreateView(name, x, y)
		/// sends 0 and a null interface pointer for them.
		/// </summary>
		[DispId(1610743860)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  View  CreateView([In] [MarshalAs(UnmanagedType.BStr)]  string  Name, [In] double  OriginX, [In] double  OriginY, [In] int  Zoom = 0, [In] [MarshalAs(UnmanagedType.Interface)]   Page  Page = null);
		 
		/// <summary>
		/// Hidden like Print. The int it returns is the same type UnadviseDocumentEvents takes as
		/// Cookie. EventSink is marshalled as an IDrawDocumentEvents interface pointer, a separate
		/// route from the add_ and remove_ event members below.
		/// </summary>
		[DispId(1610743862)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int AdviseDocumentEvents([In] [MarshalAs(UnmanagedType.Interface)]  IDrawDocumentEvents  EventSink);
		 
		/// <summary>
		/// Cookie is passed by value, and nothing on the managed side tracks which values have been
		/// advised.
		/// </summary>
		[DispId(1610743863)]
		[TypeLibFunc(64)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void UnadviseDocumentEvents([In] int  Cookie);
		 
		/// <summary>
		/// Takes no arguments and, unlike Print, carries no hidden flag.
		/// </summary>
		[DispId(1610743866)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PrintOut();
		 
		/// <summary>
		/// Passes Width and Height as doubles along with the count, with no unit conversion here.
		/// Like AddPages, it returns a Page interface pointer.
		/// </summary>
		[DispId(1610743869)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  Page  AddPagesEx([In] int  NumberOfPages, [In] double  Width, [In] double  Height);
		 
		/// <summary>
		/// Takes the same three leading arguments as InsertPages, followed by Width and Height as
		/// doubles.
		/// </summary>
		[DispId(1610743870)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  Page  InsertPagesEx([In] int  NumberOfPages, [In] bool  BeforePage, [In] int  Page, [In] double  Width, [In] double  Height);
		 
		/// <summary>
		/// Tag is an optional BSTR. RestoreSettings takes the same optional Tag, and ResetSettings
		/// takes none.
		/// </summary>
		[DispId(1610743872)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SaveSettings([In, Optional] [MarshalAs(UnmanagedType.BStr)]  string  Tag);
		 
		[DispId(1610743873)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RestoreSettings([In, Optional] [MarshalAs(UnmanagedType.BStr)]  string  Tag);
		 
		/// <summary>
		/// Unlike Export, the defaults here are declared with DefaultParameterValue: Range is
		/// cdrCurrentPage and Options is null, while PaletteOptions is optional with no value. The
		/// result is an IDispatch object typed as object, so callers cast it or use late binding.
		/// </summary>
		[DispId(1610743876)]
		[return:  MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object ExportEx([In] [MarshalAs(UnmanagedType.BStr)]  string  FileName, [In] cdrFilter  Filter, [In, Optional, DefaultParameterValue(cdrExportRange.cdrCurrentPage)] cdrExportRange  Range, [In, Optional, DefaultParameterValue(null)]  [MarshalAs(UnmanagedType.Interface)]   StructExportOptions  Options, [In, Optional] [MarshalAs(UnmanagedType.Interface)]   StructPaletteOptions  PaletteOptions);
		 
		/// <summary>
		/// Every parameter after Filter has a declared default. So ExportBitmap(file, filter)
		/// sends: current-page range, cdrRGBColorImage, Width 0, Height 0, 72 by 72 resolution,
		/// normal anti-aliasing, Dithered false, Transparent false, UseColorProfile true, no
		/// compression and no palette options. The result comes back as an IDispatch object.
		/// </summary>
		[DispId(1610743877)]
		[return:  MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object ExportBitmap([In] [MarshalAs(UnmanagedType.BStr)]  string  FileName, [In] cdrFilter  Filter, [In, Optional, DefaultParameterValue(cdrExportRange.cdrCurrentPage)] cdrExportRange  Range, [In, Optional, DefaultParameterValue(cdrImageType.cdrRGBColorImage)] cdrImageType  ImageType, [In, Optional, DefaultParameterValue(0)] int  Width, [In, Optional, DefaultParameterValue(0)] int  Height, [In, Optional, DefaultParameterValue(72)] int  ResolutionX, [In, Optional, DefaultParameterValue(72)] int  ResolutionY, [In, Optional, DefaultParameterValue(cdrAntiAliasingType.cdrNormalAntiAliasing)] cdrAntiAliasingType  AntiAliasingType, [In, Optional, DefaultParameterValue(false)] bool  Dithered, [In, Optional, DefaultParameterValue(false)] bool  Transparent, [In, Optional, DefaultParameterValue(true)] bool  UseColorProfile, [In, Optional, DefaultParameterValue(cdrCompressionType.cdrCompressionNone)] cdrCompressionType  Compression, [In, Optional, MarshalAs(UnmanagedType.Interface)]   StructPaletteOptions  PaletteOptions);
		 
		/// <summary>
		/// Takes no arguments and returns nothing, unlike SaveSettings and RestoreSettings, which
		/// take an optional Tag.
		/// </summary>
		[DispId(1610743889)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ResetSettings();
		 
		/// <summary>
		/// FileName, sent as a BSTR, is the only argument; any further settings come from the COM
		/// object.
		/// </summary>
		[DispId(1610743892)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PublishToPDF([In] [MarshalAs(UnmanagedType.BStr)]  string  FileName);
		 
		/// <summary>
		/// Restricted and without a DispId. It writes an int into pDoc through an out pointer, and
		/// that value is not checked here.
		/// </summary>
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _GetPrintDocument(out int pDoc);
		 
		/// <summary>
		/// The DIDrawDocumentEvents_Event members: the runtime passes each add_ and remove_ to
		/// DIDrawDocumentEvents_EventProvider.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_BeforeSave(DIDrawDocumentEvents_BeforeSaveEventHandler handler);
		 
		/// <summary>
		/// Each remove_ must receive a delegate equal to the one given to the matching add_, or
		/// nothing is removed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_BeforeSave(DIDrawDocumentEvents_BeforeSaveEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_AfterSave(DIDrawDocumentEvents_AfterSaveEventHandler handler);
		 
		/// <summary>
		/// The AfterSave pair follows the BeforeSave pattern: one handler delegate type per event,
		/// added and removed separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_AfterSave(DIDrawDocumentEvents_AfterSaveEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_BeforeClose(DIDrawDocumentEvents_BeforeCloseEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_BeforeClose(DIDrawDocumentEvents_BeforeCloseEventHandler handler);
		 
		/// <summary>
		/// PageSelected and PageCreated each have their own handler type, so a handler for one
		/// cannot be registered for the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_PageSelected(DIDrawDocumentEvents_PageSelectedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_PageSelected(DIDrawDocumentEvents_PageSelectedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_PageCreated(DIDrawDocumentEvents_PageCreatedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_PageCreated(DIDrawDocumentEvents_PageCreatedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_LayerSelected(DIDrawDocumentEvents_LayerSelectedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_LayerSelected(DIDrawDocumentEvents_LayerSelectedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_LayerCreated(DIDrawDocumentEvents_LayerCreatedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_LayerCreated(DIDrawDocumentEvents_LayerCreatedEventHandler handler);
		 
		/// <summary>
		/// The shape events (ShapeCreated, ShapeMoved and, further down, ShapeDeleted) follow the
		/// same add_ and remove_ pattern, each with its own delegate type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_ShapeCreated(DIDrawDocumentEvents_ShapeCreatedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_ShapeCreated(DIDrawDocumentEvents_ShapeCreatedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_ShapeMoved(DIDrawDocumentEvents_ShapeMovedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_ShapeMoved(DIDrawDocumentEvents_ShapeMovedEventHandler handler);
		 
		/// <summary>
		/// BeforePrint and AfterPrint are separate events, so a handler for each must be added and
		/// removed on its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_BeforePrint(DIDrawDocumentEvents_BeforePrintEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_BeforePrint(DIDrawDocumentEvents_BeforePrintEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_AfterPrint(DIDrawDocumentEvents_AfterPrintEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_AfterPrint(DIDrawDocumentEvents_AfterPrintEventHandler handler);
		 
		/// <summary>
		/// The SaveAs events are distinct from the BeforeSave and AfterSave events above and have
		/// their own handler types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_BeforeSaveAs(DIDrawDocumentEvents_BeforeSaveAsEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_BeforeSaveAs(DIDrawDocumentEvents_BeforeSaveAsEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_AfterSaveAs(DIDrawDocumentEvents_AfterSaveAsEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_AfterSaveAs(DIDrawDocumentEvents_AfterSaveAsEventHandler handler);
		 
		/// <summary>
		/// PageDeleted, LayerDeleted and ShapeDeleted pair with the created events above but use
		/// separate delegate types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_PageDeleted(DIDrawDocumentEvents_PageDeletedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_PageDeleted(DIDrawDocumentEvents_PageDeletedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_LayerDeleted(DIDrawDocumentEvents_LayerDeletedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_LayerDeleted(DIDrawDocumentEvents_LayerDeletedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_ShapeDeleted(DIDrawDocumentEvents_ShapeDeletedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_ShapeDeleted(DIDrawDocumentEvents_ShapeDeletedEventHandler handler);
		 
		/// <summary>
		/// SelectionChanged has its own handler type and follows the same add_ and remove_ pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_SelectionChanged(DIDrawDocumentEvents_SelectionChangedEventHandler handler);
		 
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_SelectionChanged(DIDrawDocumentEvents_SelectionChangedEventHandler handler);
		 
	}
	// C# Wrapper: QuasaVia.DocumentsClass
	[Guid("19330101-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class DocumentsClass : IDrawDocuments, Documents, System.Collections.IEnumerable
	{	
		/// <summary>
		/// Same enumerator pattern as the other collection classes: dispatch id -4 and the
		/// IEnumVARIANT-to-IEnumerator marshaler.
		/// </summary>
		[DispId(-4)]
		[return:  MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof( System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler ))]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		 
	}
	// C# Wrapper: QuasaVia.EffectBlendClass
	[Guid("1933016E-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class EffectBlendClass : IDrawEffectBlend, EffectBlend
	{	
		/// <summary>
		/// Takes the shape as a by-ref int, the same form used by the other effect classes here.
		/// Only EffectClass._Init also takes a cdrEffectType.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init([In] ref int pShape);
		 
		/// <summary>
		/// StepNo is passed as given, with no range check on the managed side. The result is a
		/// Shape interface pointer.
		/// </summary>
		[DispId(1610743852)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  Shape  Split([In] int  StepNo);
		 
		/// <summary>
		/// FuseStart and FuseEnd each return a bool from the COM object. A false result raises no
		/// exception, so callers must check the value.
		/// </summary>
		[DispId(1610743853)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool FuseStart();
		 
		[DispId(1610743854)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool FuseEnd();
		 
		/// <summary>
		/// Returns a bool like the fuse methods. Source is another EffectBlend passed as an
		/// interface pointer.
		/// </summary>
		[DispId(1610743855)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool CopyFrom([In] [MarshalAs(UnmanagedType.Interface)]  EffectBlend  Source);
		 
	}
	// C# Wrapper: QuasaVia.EffectClass
	[Guid("1933016C-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class EffectClass : IDrawEffect, Effect
	{	
		/// <summary>
		/// The only effect _Init in this file that takes a cdrEffectType in addition to the shape.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init([In] ref int pShape, [In] cdrEffectType  Type);
		 
		/// <summary>
		/// Takes no arguments and returns nothing; any failure surfaces as an exception.
		/// </summary>
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();
		 
		/// <summary>
		/// Returns a ShapeRange interface pointer rather than a single Shape.
		/// </summary>
		[DispId(1610743825)]
		[return:  MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern  ShapeRange  Separate();
		 
	}
	// C# Wrapper: QuasaVia.EffectContourClass
	[Guid("19330179-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class EffectContourClass : IDrawEffectContour, EffectContour
	{	
		/// <summary>
		/// Restricted, taking the shape as a by-ref int like the other effect _Init methods.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init([In] ref int pShape);
		 
	}
	// C# Wrapper: QuasaVia.EffectControlPathClass
	[Guid("1933016F-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class EffectControlPathClass : IDrawEffectControlPath, EffectControlPath
	{	
		/// <summary>
		/// Same restricted _Init form as EffectContourClass, with the shape passed as a by-ref int.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init([In] ref int pShape);
		 
	}
	// C# Wrapper: QuasaVia.EffectDistortionClass
	[Guid("1933017A-1F48-11D3-B198-00A0C9E8A79C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class EffectDistortionClass : IDrawEffectDistortion, EffectDistortion
	{	
		/// <summary>
		/// Same restricted _Init form, with the shape passed as a by-ref int.
		/// </summary>
		[DispId(1610743808)]
		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void _Init([In] ref int pShape);
		 
		/// <summary>
		/// Takes no arguments and returns nothing; its effect lives in the COM object.
		/// </summary>
		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void CenterDistortion();
		 
	}
}
