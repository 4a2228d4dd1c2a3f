/*
 * Declares the dual COM interface for a lens effect, which can be frozen, unfrozen and ungrouped.
 * The empty EffectLens interface shares its GUID and names EffectLensClass, so C# code can create
 * it with new.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0075-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawEffectLens
    {
        
        [DispId(1610743808)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void _Init(
                    [In()] ref int pShape);
        
        [DispId(1610743811)]
        void Freeze();
        
        [DispId(1610743812)]
        void Unfreeze();
        
        /// <summary>
        /// The returned ShapeRange arrives as an interface pointer, which .NET wraps in a
        /// runtime-callable wrapper.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.ShapeRange Ungroup();
    }

    [GuidAttribute("F51A0075-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(EffectLensClass))]
    [ComImport()]
    public interface EffectLens : IDrawEffectLens
    {
    }
}
