/*
 * Declares an enumerable COM collection of effects, so C# code can walk it with foreach. Two
 * restricted members, _Init and _SetType, are hidden from scripting clients. Effects shares the
 * GUID and names EffectsClass as its coclass.
 */
namespace QuasaVia
{
 using System;
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A006C-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawEffects : 
            System.Collections.IEnumerable
    {
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void _Init(
                    [In()] ref int pShape);
        
        /// <summary>
        /// EffectsType is a plain int here, not an enum, so any value reaches the callee unchecked.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743809)]
        void _SetType(
                    [In()] int EffectsType);
        
        /// <summary>
        /// DispId -4 is the standard COM id for _NewEnum; the custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator, and new hides IEnumerable.GetEnumerator so foreach
        /// binds to this member.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [GuidAttribute("F51A006C-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(EffectsClass))]
    [ComImport()]
    public interface Effects : IDrawEffects
    {
    }
}
