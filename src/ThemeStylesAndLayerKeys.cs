/*
 * Declares managed views of four COM dual interfaces from a drawing host's type library: two named
 * dictionaries of styles (display theme styles and layer key styles) and two indexed collections
 * (layer keys and layer override settings). Every member has an InternalCall/Runtime body, so the
 * runtime forwards each call to the COM object through its vtable or its dispatch ID. The
 * declaration order sets the vtable slots and each DispId must match the type library, so members
 * must not be reordered, added or removed. Instances come from calls on other host objects, and a
 * caller never creates them directly.
 */
namespace Autodesk.AEC.Interop.Base
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The COM dictionary of display theme styles. The GUID must equal the interface IID.
    /// DefaultMember("Item") matches Item's DISPID 0, so late-bound callers can index the object
    /// directly. Because the interface is dual, IUnknown and IDispatch take vtable slots 0 to 6,
    /// and the members below fill slots from 7 onward in the order they appear.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item"), Guid("E8CDE3C9-BF69-431B-9153-1FF0DEF8F613")]
    public interface IAecDisplayThemeStyles : IAecDictionary
    {
        /// <summary>
        /// Each property getter takes one vtable slot, so Handle's getter is slot 7 and
        /// ObjectName's getter is slot 8. Any member added above them would move every later call
        /// onto the wrong native function.
        /// </summary>
        [DispId(0x400)]
        string Handle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x401)]
        string ObjectName { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x401), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// XDataType and XDataValue come back as VARIANTs (UnmanagedType.Struct), so their managed
        /// types depend on what the host stores. AppName is passed in as a BSTR.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the same pair of VARIANTs that GetXData returns, passed by value as inputs.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Delete and the hidden Erase (DISPID 0x475) are separate entries with separate slots.
        /// Both must stay declared in their positions even if callers use only one of them.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// LONG_PTR is marshaled as a 64-bit long, so managed code always receives 64 bits whatever
        /// the host's pointer width.
        /// </summary>
        [DispId(0x405), ComAliasName("AXDBLib.LONG_PTR")]
        long ObjectID { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x405), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("AXDBLib.LONG_PTR")] get; }
        [DispId(0x406)]
        object Application { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x406), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The getter is flagged both hidden and non-browsable, which hides it from type browsers
        /// but leaves it fully callable.
        /// </summary>
        [DispId(0x407)]
        Autodesk.AutoCAD.Interop.Common.AcadDatabase Database { [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(0x407), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x408)]
        bool HasExtensionDictionary { [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] get; }
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AutoCAD.Interop.Common.AcadDictionary GetExtensionDictionary();
        [DispId(0x40a), ComAliasName("AXDBLib.LONG_PTR")]
        long OwnerID { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x40a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("AXDBLib.LONG_PTR")] get; }
        [DispId(0x40b)]
        object Document { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x475), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Erase();
        /// <summary>
        /// DISPID -4 is the standard new-enumerator ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and that wrapper is what lets foreach walk the
        /// dictionary.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// From here on the DISPIDs fall in the 0x10b00 range, which carries the dictionary
        /// operations (count, remove, has, rename), as opposed to the object members above.
        /// </summary>
        [DispId(0x10b00)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10b00)] get; }
        /// <summary>
        /// Entries are addressed by name here: Remove, Has and Rename each take BSTR names.
        /// </summary>
        [DispId(0x10b01), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x10b02), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Has([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x10b03), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rename([MarshalAs(UnmanagedType.BStr), In] string OrigName, [MarshalAs(UnmanagedType.BStr), In] string NewName);
        /// <summary>
        /// Index is sent as a VARIANT, so the managed object's runtime type decides which VARIANT
        /// type the host sees. The result is typed as the theme style interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecDisplayThemeStyle Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Creates an entry under the given name and returns it as a theme style. Its DISPID
        /// differs from the one on the layer key styles dictionary, and each must stay as the type
        /// library declares it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x15500), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecDisplayThemeStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// The COM dictionary of layer key styles. It has the same slot layout as the theme styles
    /// dictionary up to Item; only Item and Add differ, in their return type and in Add's DISPID.
    /// </summary>
    [ComImport, Guid("E8CDE379-BF69-431B-9153-1FF0DEF8F613"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Item")]
    public interface IAecLayerKeyStyles : IAecDictionary
    {
        /// <summary>
        /// The object members are declared again ahead of the dictionary members so that the vtable
        /// lines up. Here too Handle's getter sits at slot 7.
        /// </summary>
        [DispId(0x400)]
        string Handle { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x401)]
        string ObjectName { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x401), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetXData([MarshalAs(UnmanagedType.BStr), In] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        [DispId(0x405), ComAliasName("AXDBLib.LONG_PTR")]
        long ObjectID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x405)] [return: ComAliasName("AXDBLib.LONG_PTR")] get; }
        [DispId(0x406)]
        object Application { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x406)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(0x407)]
        Autodesk.AutoCAD.Interop.Common.AcadDatabase Database { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(0x407)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x408)]
        bool HasExtensionDictionary { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x408)] get; }
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AutoCAD.Interop.Common.AcadDictionary GetExtensionDictionary();
        [DispId(0x40a), ComAliasName("AXDBLib.LONG_PTR")]
        long OwnerID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40a), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: ComAliasName("AXDBLib.LONG_PTR")] get; }
        [DispId(0x40b)]
        object Document { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x475)]
        void Erase();
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(0x10b00)]
        int Count { [DispId(0x10b00), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x10b01), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(0x10b02), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Has([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x10b03), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rename([MarshalAs(UnmanagedType.BStr), In] string OrigName, [MarshalAs(UnmanagedType.BStr), In] string NewName);
        /// <summary>
        /// Returns a layer key style for a VARIANT index through DISPID 0, the default member that
        /// late-bound indexing uses.
        /// </summary>
        [DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecLayerKeyStyle Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Adds a layer key style by name using DISPID 0x12700. Changing that value would route
        /// late-bound calls to a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x12700)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecLayerKeyStyle Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// An indexed collection of layer keys. It extends IEnumerable rather than the dictionary
    /// interface, so it has no name-based Has or Rename, and its Remove takes a position rather
    /// than a name.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("E8CDE375-BF69-431B-9153-1FF0DEF8F613"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IAecLayerKeys : IEnumerable
    {
        /// <summary>
        /// The getter and the setter share DISPID 0x13001, as COM property get and put do. They
        /// take two consecutive vtable slots, 7 and 8, which puts Count at slot 9.
        /// </summary>
        [DispId(0x13001)]
        Autodesk.AEC.Interop.Base.AecLayerKeyStyle LayerKeyStyle { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x13001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13001), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The count comes from the host on every read and is not cached on the managed side.
        /// </summary>
        [DispId(0x13000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13000)] get; }
        /// <summary>
        /// Item is the default member. Index travels as a VARIANT, and the result is typed as a
        /// single layer key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecLayerKey Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// Bridges the COM enumerator to IEnumerable through the same custom marshaler used by the
        /// dictionaries.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Creates a layer key from a BSTR name and returns the new key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecLayerKey Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Takes an int index, unlike the name-based Remove on the dictionaries. What range of
        /// values the host accepts, and what it does when a value falls outside it, is decided on
        /// the COM side.
        /// </summary>
        [DispId(0x13003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int Index);
    }

    /// <summary>
    /// An indexed collection of layer override settings. It declares no Add or Remove, so through
    /// this interface callers can only set the key style, count, index and enumerate.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("E8CDE371-BF69-431B-9153-1FF0DEF8F613"), DefaultMember("Item")]
    public interface IAecLayerOverrideSettings : IEnumerable
    {
        /// <summary>
        /// The property get and put share DISPID 0x13401, and the put passes the style as an
        /// interface pointer.
        /// </summary>
        [DispId(0x13401)]
        Autodesk.AEC.Interop.Base.AecLayerKeyStyle LayerKeyStyle { [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x13401), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13401), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Count is the first member after the two property accessors, so it occupies vtable slot
        /// 9.
        /// </summary>
        [DispId(0x13400)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13400)] get; }
        /// <summary>
        /// The default member, DISPID 0, returns one override setting for a VARIANT index.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecLayerOverrideSetting Item([MarshalAs(UnmanagedType.Struct), In] object Index);
        /// <summary>
        /// DISPID -4 again exposes the enumerator, so foreach works on this collection as it does
        /// on the others.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }

}
