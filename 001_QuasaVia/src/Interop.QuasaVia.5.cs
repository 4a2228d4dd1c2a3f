/*
 * Declares managed views of COM types so that .NET code can drive colour objects and command-bar
 * objects that live in a COM server. Every member is an extern stub marked InternalCall with
 * MethodCodeType.Runtime, so the CLR supplies the body at run time and forwards each call to the
 * underlying COM object; no logic of its own runs here. The Guid on each type and the DispId on
 * each member must equal the server's identifiers, because creation and late-bound calls are
 * resolved by those numbers and not by the C# names. ColorClass and ColorsClass are creatable
 * classes, while the CommandBar types are interfaces reached through other objects, linked by the
 * Controls and Modes properties and by enumerators.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    ///Color Class
    ///Supported interfaces: 
    ///<see cref="QuasaVia.IDrawColor"/>
    ///<see cref="QuasaVia.Color"/>
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("19330129-1F48-11D3-B198-00A0C9E8A79C")]
    [ComImport()]
    public class ColorClass : IDrawColor, Color
    {
        #region QuasaVia.Color Methods

        /// <summary>
        /// Because the class is ComImport with ClassInterfaceType.None, constructing it with new
        /// asks COM to create the object registered under the class Guid, and calls such as this
        /// one run in the server; the three channel integers cross unchanged, with no range check
        /// on the managed side.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RGBAssign([In()] int Red, [In()] int Green, [In()] int Blue);

        /// <summary>
        /// Red, Green and Blue are separate get/set properties, and each set is its own call to the
        /// server, so assigning the three channels one by one makes three calls where RGBAssign
        /// makes one.
        /// </summary>
        [DispId(1610743812)]
        public virtual extern int RGBRed
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(1610743814)]
        public virtual extern int RGBGreen
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(1610743816)]
        public virtual extern int RGBBlue
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The ConvertTo methods take no arguments and return nothing, so whatever they do is to
        /// the COM object's own state rather than to a returned value.
        /// </summary>
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToRGB();

        /// <summary>
        /// CMYKAssign takes four channels, while CMYAssign below takes three; neither checks its
        /// values before the call is forwarded.
        /// </summary>
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CMYKAssign([In()] int Cyan, [In()] int Magenta, [In()] int Yellow, 
            [In()] int Black);

        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToCMYK();

        /// <summary>
        /// The TypeLibFunc value 64 is TypeLibFuncFlags.FHidden, which marks PantoneAssign as
        /// hidden in the type library so object browsers over the library do not list it; it stays
        /// callable from C# like any other member.
        /// </summary>
        [DispId(1610743829)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PantoneAssign([In()] int PantoneID, [In()] int Density);

        /// <summary>
        /// Carries the same FHidden flag as PantoneAssign, so the two hidden members are only found
        /// by name.
        /// </summary>
        [DispId(1610743834)]
        [TypeLibFunc(((short)(64)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToPantone();

        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CMYAssign([In()] int Cyan, [In()] int Magenta, [In()] int Yellow);

        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToCMY();

        /// <summary>
        /// HSBAssign and HLSAssign take the same kinds of components in a different order
        /// (Saturation second for HSB, third for HLS), so swapping the calls silently swaps the
        /// meaning of the last two arguments.
        /// </summary>
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HSBAssign([In()] int Hue, [In()] int Saturation, [In()] int Brightness);

        [DispId(1610743850)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToHSB();

        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HLSAssign([In()] int Hue, [In()] int Lightness, [In()] int Saturation);

        [DispId(1610743858)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToHLS();

        /// <summary>
        /// The bool is marshaled with the default COM interop rule for interface members, which
        /// sends it as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610743859)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BWAssign([In()] bool White);

        [DispId(1610743862)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToBW();

        [DispId(1610743863)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GrayAssign([In()] int GrayValue);

        [DispId(1610743866)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToGray();

        /// <summary>
        /// Only ColorModel and V1 are required; V2 to V7 carry Optional and
        /// DefaultParameterValue(0), so a caller that omits them sends 0 for each. For example,
        /// CyrofenScriptAssign(m, 10, 20) passes 10, 20, 0, 0, 0, 0, 0.
        /// </summary>
        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CyrofenScriptAssign([In()] int ColorModel, [In()] int V1, 
                [In(), Optional, DefaultParameterValue(0)] int V2, 
                [In(), Optional, DefaultParameterValue(0)] int V3, 
                [In(), Optional, DefaultParameterValue(0)] int V4, 
                [In(), Optional, DefaultParameterValue(0)] int V5, 
                [In(), Optional, DefaultParameterValue(0)] int V6, 
                [In(), Optional, DefaultParameterValue(0)] int V7);

        /// <summary>
        /// Mirrors CyrofenScriptAssign, but all eight parameters are out, so a C# caller must
        /// supply a variable for each even though the last six carry Optional metadata; after the
        /// call each variable holds what the server wrote.
        /// </summary>
        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CyrofenScriptGetComponent(
                out int ColorModel, 
                out int V1,
                [Optional, DefaultParameterValue(0), Out] out int V2, 
                [Optional, DefaultParameterValue(0), Out] out int V3, 
                [Optional, DefaultParameterValue(0), Out] out int V4, 
                [Optional, DefaultParameterValue(0), Out] out int V5, 
                [Optional, DefaultParameterValue(0), Out] out int V6, 
                [Optional, DefaultParameterValue(0), Out] out int V7);

        /// <summary>
        /// UserAssign returns nothing, so the caller cannot learn from it whether anything was
        /// assigned; UserAssignEx at the end takes the same empty argument list but returns a bool.
        /// </summary>
        [DispId(1610743869)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UserAssign();

        /// <summary>
        /// The source colour is passed as an interface pointer, so any object exposing the Color
        /// interface can be copied from, including another ColorClass instance.
        /// </summary>
        [DispId(1610743870)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyAssign([In()] [MarshalAs(UnmanagedType.Interface)] QuasaVia.Color Color);

        [DispId(1610743872)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void YIQAssign([In()] int Y, [In()] int I, [In()] int Q);

        [DispId(1610743879)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToYIQ();

        [DispId(1610743880)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LabAssign([In()] int L, [In()] int A, [In()] int B);

        [DispId(1610743887)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToLab();

        [DispId(1610743888)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegistrationAssign();

        /// <summary>
        /// Tint defaults to 100 when omitted, unlike the zero defaults of CyrofenScriptAssign;
        /// PaletteID is a cdrPaletteID enum and crosses as its underlying integer.
        /// </summary>
        [DispId(1610743889)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FixedAssign([In()] QuasaVia.cdrPaletteID PaletteID, [In()] int PaletteIndex, 
            [In(), Optional, DefaultParameterValue(100)] int Tint);

        /// <summary>
        /// Needs only the palette, not an index or tint.
        /// </summary>
        [DispId(1610743895)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToFixed([In()] QuasaVia.cdrPaletteID PaletteID);

        /// <summary>
        /// The bool result is marshaled back as a VARIANT_BOOL by default.
        /// </summary>
        [DispId(1610743896)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool UserAssignEx();
        #endregion
    }

    /// <summary>
    ///Colors Class
    ///Supported interfaces: 
    ///<see cref="QuasaVia.IDrawColors"/>
    ///<see cref="QuasaVia.Colors"/>
    ///<see cref="System.Collections.IEnumerable"/>
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("19330128-1F48-11D3-B198-00A0C9E8A79C")]
    [ComImport()]
    public class ColorsClass : IDrawColors, Colors, IEnumerable
    {
        #region QuasaVia.Colors Methods

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the ID COM clients use to fetch an enumerator; the
        /// EnumeratorToEnumVariantMarshaler wraps the server's IEnumVARIANT as a managed
        /// IEnumerator, which is what lets foreach walk a ColorsClass. It is the only Colors member
        /// declared in this class.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        #endregion
    }

}

namespace QuasaVia
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CommandBar Interface
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("A2524E6F-50C1-11D3-8EA3-0090271BECDD")]
    [DefaultMember("Name")]
    [ComImport()]
    public interface CommandBar
    {
        
        #region CommandBar Properties

        /// <summary>
        /// The TypeLibType flags mark CommandBar as a dual, non-extensible interface; member
        /// declaration order fixes the vtable slot each member uses for early-bound calls, so
        /// inserting, removing or reordering members here sends calls to the wrong server method.
        /// Type itself is read-only.
        /// </summary>
        [DispId(1610743808)]
        QuasaVia.cuiBarType Type
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(1610743809)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Returns the controls collection as an interface pointer; each read is a new call to the
        /// server, so holding the result in a local avoids repeated calls while iterating.
        /// </summary>
        [DispId(1610743811)]
        QuasaVia.CommandBarControls Controls
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// CommandBarModes declares no members, so nothing can be called on the returned object
        /// through that interface.
        /// </summary>
        [DispId(1610743812)]
        QuasaVia.CommandBarModes Modes
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// BuiltIn has only a getter, so it cannot be changed through this interface.
        /// </summary>
        [DispId(1610743813)]
        bool BuiltIn
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(1610743814)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Left and Top are settable, but Height and Width below have only getters; width is
        /// changed through SetWidth instead, and height has no setter in this interface.
        /// </summary>
        [DispId(1610743816)]
        int Left
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(1610743818)]
        int Top
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(1610743820)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(1610743821)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Index is read-only.
        /// </summary>
        [DispId(1610743822)]
        int Index
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// DispId 0 is DISPID_VALUE, matching DefaultMember("Name"), so a late-bound reference to a
        /// bar without a member name reads or writes Name; the string crosses as a BSTR in both
        /// directions.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        /// <summary>
        /// NameLocal is a separate BSTR property with its own DispId, so setting Name does not go
        /// through this setter.
        /// </summary>
        [DispId(1610743825)]
        string NameLocal
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Position and Protection are enum-typed and cross as their underlying integers.
        /// </summary>
        [DispId(1610743827)]
        QuasaVia.cuiBarPosition Position
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(1610743829)]
        QuasaVia.cuiBarProtection Protection
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        #endregion
        
        #region CommandBar Methods

        /// <summary>
        /// Delete and Reset take no arguments and return nothing; since these members are not
        /// PreserveSig, a failing HRESULT from the server reaches the caller as an exception.
        /// </summary>
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();

        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();

        /// <summary>
        /// X and Y are declared as object with UnmanagedType.Struct, so each is sent as a VARIANT
        /// whose type follows the boxed value; for example an int becomes a VT_I4.
        /// </summary>
        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowPopup([In()] [MarshalAs(UnmanagedType.Struct)] object X, 
                [In()] [MarshalAs(UnmanagedType.Struct)] object Y);

        /// <summary>
        /// The only way through this interface to change a bar's width, since the Width property
        /// has only a getter.
        /// </summary>
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWidth([In()] int Width);
        #endregion
    }

    /// <summary>
    ///CommandBarControl Interface
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A2524E71-50C1-11D3-8EA3-0090271BECDD")]
    [DefaultMember("Caption")]
    [ComImport()]
    public interface CommandBarControl
    {
        
        #region CommandBarControl Properties

        /// <summary>
        /// CommandBarControl is dual like CommandBar but lacks FNonExtensible. Caption has DispId
        /// 0, matching DefaultMember("Caption"), so a late-bound reference to a control without a
        /// member name reaches Caption.
        /// </summary>
        [DispId(0)]
        string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        /// <summary>
        /// DescriptionText, Tag and ToolTipText are separate BSTR properties, each read and written
        /// with its own call.
        /// </summary>
        [DispId(1610743810)]
        string DescriptionText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Unlike CommandBar, a control's Height and Width both have setters.
        /// </summary>
        [DispId(1610743812)]
        int Height
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        [DispId(1610743814)]
        int Width
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }

        /// <summary>
        /// ID has only a getter.
        /// </summary>
        [DispId(1610743816)]
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Parameter travels as a VARIANT in both directions, so any value a VARIANT can hold can
        /// be stored and read back as object.
        /// </summary>
        [DispId(1610743817)]
        object Parameter
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            set;
        }

        [DispId(1610743819)]
        string Tag
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        [DispId(1610743821)]
        string ToolTipText
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Visible is a get/set bool, marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610743823)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        #endregion
    }

}

namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    ///CommandBarControls Interface
    ///Supported interfaces: 
    ///<see cref="System.Collections.IEnumerable"/>
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A2524E70-50C1-11D3-8EA3-0090271BECDD")]
    [ComImport()]
    public interface CommandBarControls : IEnumerable
    {
        
        #region CommandBarControls Properties

        /// <summary>
        /// Count is read-only and reports the collection size from the server on each read.
        /// </summary>
        [DispId(1610743808)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// DispId 0 makes the indexer the default member, so C# this[i] and a late-bound call
        /// without a member name both reach it; the index crosses as a plain int.
        /// </summary>
        [DispId(0)]
        QuasaVia.CommandBarControl this[[In()] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion
        #region CommandBarControls Methods

        /// <summary>
        /// new hides IEnumerable.GetEnumerator so that this declaration, with DISPID_NEWENUM and
        /// the custom marshaler, serves foreach. The TypeLibFunc value 1 is FRestricted, which
        /// keeps the member out of direct calls from macro languages while enumeration still uses
        /// it.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(((short)(1)))]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        #endregion
    }

    /// <summary>
    ///CommandBarMode Interface
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("A2524E98-50C1-11D3-8EA3-0090271BECDD")]
    [ComImport()]
    public interface CommandBarMode
    {
        
        #region CommandBarMode Properties

        /// <summary>
        /// CommandBarMode uses small DispIds 1 to 3 and, like CommandBarControl, is not marked
        /// non-extensible; both names are read-only.
        /// </summary>
        [DispId(1)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        string NameLocal
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returns the same CommandBarControls type as CommandBar.Controls, so code that walks a
        /// bar's controls can also walk a mode's controls.
        /// </summary>
        [DispId(3)]
        QuasaVia.CommandBarControls Controls
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion
    }

    /// <summary>
    ///CommandBarModes Interface
    ///</summary>
    /// <remarks>
    /// Returned by CommandBar.Modes. Only the type is declared; none of its members is used.
    /// </remarks>
    [Guid("A2524E97-50C1-11D3-8EA3-0090271BECDD")]
    [ComImport()]
    public interface CommandBarModes
    {
    }

    /// <summary>
    ///CommandBars Interface
    ///</summary>
    /// <remarks>
    /// Returned by FrameWork.CommandBars. Only the type is declared; none of its members is used.
    /// </remarks>
    [Guid("A2524E6E-50C1-11D3-8EA3-0090271BECDD")]
    [ComImport()]
    public interface CommandBars
    {
    }

}
