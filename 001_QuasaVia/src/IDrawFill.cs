/*
 * Declares the hidden dual COM interface for a shape's fill. It exposes the uniform colour, hidden
 * fountain colour and position helpers, and methods that apply no fill, uniform, fountain,
 * pattern, texture or PostScript fills. The fountain, pattern, texture and PostScript methods
 * return a typed object for the applied fill, which the caller can then adjust through that
 * interface. Fill reuses the GUID and names FillClass so C# code can create it with new.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0051-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawFill
    {
        
        /// <summary>
        /// The colour of a uniform fill.
        /// </summary>
        [DispId(1610743808)]
        QuasaVia.Color UniformColor
        {
            // The getter's MarshalAs marks the returned Color as a COM interface pointer; the
            // property has no setter.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// FountainGetColor and the hidden fountain methods that follow carry FHidden, so browsers
        /// do not list them, but they stay callable; Position and Index are plain ints, with no
        /// range enforced on the .NET side.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispId(1610743826)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.Color FountainGetColor(
                    [In()] int Position);
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispId(1610743827)]
        void FountainSetColor(
                    [In()] int Position, 
                    [In(), MarshalAs(UnmanagedType.Interface)] 
                            QuasaVia.Color Color);
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispId(1610743828)]
        void FountainAddColor(
                    [In()] int Position, 
                    [In(), MarshalAs(UnmanagedType.Interface)] 
                            QuasaVia.Color Color);
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispId(1610743829)]
        void FountainRemoveColor(
                    [In()] int Position);
        
        /// <summary>
        /// The properties object is passed as an interface pointer, not as a struct copied by
        /// value.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispId(1610743832)]
        void CreateFountainFill(
                    [In(), MarshalAs(UnmanagedType.Interface)] 
                            QuasaVia.StructFountainFillProperties 
                            FountainFillProperties);
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispId(1610743835)]
        int FountainGetPosition(
                    [In()] int Index);
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        [DispId(1610743836)]
        int FountainGetIndex(
                    [In()] int Position);
        
        [DispId(1610743845)]
        void ApplyNoFill();
        
        [DispId(1610743846)]
        void ApplyUniformFill(
                    [In(), MarshalAs(UnmanagedType.Interface)] 
                            QuasaVia.Color Color);
        
        /// <summary>
        /// Every parameter is optional, so ApplyFountainFill(red, blue) sends Type
        /// cdrLinearFountainFill, Angle 0, Steps 0, EdgePad 0, MidPoint 50 and BlendType
        /// cdrDirectFountainFillBlend, and calling it with no arguments also sends null for both
        /// colours.
        /// </summary>
        [DispId(1610743847)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.FountainFill ApplyFountainFill(
                    [In(), MarshalAs(UnmanagedType.Interface), Optional, 
                     DefaultParameterValue(null)] 
                            QuasaVia.Color StartColor, 
                    [In(), MarshalAs(UnmanagedType.Interface), Optional, 
                     DefaultParameterValue(null)] 
                            QuasaVia.Color EndColor, 
                    [In(), Optional, 
                     DefaultParameterValue(QuasaVia.cdrFountainFillType.cdrLinearFountainFill)] 
                            QuasaVia.cdrFountainFillType Type, 
                    [In(), Optional, DefaultParameterValue(0d)] 
                            double Angle, 
                    [In(), Optional, DefaultParameterValue(0)] int Steps, 
                    [In(), Optional, DefaultParameterValue(0)] int EdgePad, 
                    [In(), Optional, DefaultParameterValue(50)] int MidPoint, 
                    [In(), Optional, 
                     DefaultParameterValue(QuasaVia.cdrFountainFillBlendType.cdrDirectFountainFillBlend)] 
                            QuasaVia.cdrFountainFillBlendType BlendType);
        
        /// <summary>
        /// Only Type is required; the optional defaults pass PatternCanvasIndex 1, null for both
        /// colours and TransformWithShape false, and FileName is sent as a BSTR.
        /// </summary>
        [DispId(1610743848)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.PatternFill ApplyPatternFill(
                    [In()] QuasaVia.cdrPatternFillType Type, 
                    [In(), MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] 
                            string FileName, 
                    [In(), Optional, DefaultParameterValue(1)] 
                            int PatternCanvasIndex, 
                    [In(), MarshalAs(UnmanagedType.Interface), Optional, 
                     DefaultParameterValue(null)] 
                            QuasaVia.Color FrontColor, 
                    [In(), MarshalAs(UnmanagedType.Interface), Optional, 
                     DefaultParameterValue(null)] 
                            QuasaVia.Color EndColor, 
                    [In(), Optional, DefaultParameterValue(false)] 
                            bool TransformWithShape);
        
        /// <summary>
        /// Both names are sent as BSTRs, and LibraryName may be omitted.
        /// </summary>
        [DispId(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.TextureFill ApplyTextureFill(
                    [In(), MarshalAs(UnmanagedType.BStr)] string TextureName, 
                    [In(), MarshalAs(UnmanagedType.BStr), Optional, 
                     DefaultParameterValue("")] string LibraryName);
        
        /// <summary>
        /// IndexOrName is marshalled as a VARIANT, so the boxed value's runtime type (an int or a
        /// string, for example) travels with it to the callee.
        /// </summary>
        [DispId(1610743850)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.PostScriptFill ApplyPostscriptFill(
                    [In(), MarshalAs(UnmanagedType.Struct)] 
                             object IndexOrName);
    }

    [GuidAttribute("F51A0051-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(FillClass))]
    [ComImport()]
    public interface Fill : IDrawFill
    {
    }
}
