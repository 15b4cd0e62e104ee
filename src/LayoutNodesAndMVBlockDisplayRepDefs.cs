/*
 * Declares COM interop views of node collections on layout curves and on 2D and 3D layout grids,
 * plus one collection of AecMVBlockDisplayRepDef items, so managed code can count, index and
 * enumerate objects held on the native side. Every interface is a dual, dispatchable ComImport
 * type, so a call reaches the native object either through a vtable slot fixed by declaration
 * order or through IDispatch by DispId. IAecLayoutNodes is the root. The curve and grid
 * collections add a read/write property for their owning layout, and the X, Y and Z variants
 * derive from the grid collections. Each derived interface redeclares every inherited member
 * first, because COM interop builds a ComImport interface's vtable only from the members that
 * interface itself declares.
 */
namespace Autodesk.AEC.Interop.Base
{
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The first three members copy IAecLayoutNodes in the same order so their slots line up with
    /// the native layout, and the LayoutCurve getter and setter take the next two slots. Inserting,
    /// removing or reordering any member shifts every later slot, and early-bound calls would then
    /// reach the wrong native method.
    /// </summary>
    [ComImport, Guid("E8CDE34B-BF69-431B-9153-1FF0DEF8F613"), DefaultMember("Item"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IAecLayoutCurveNodes : IAecLayoutNodes
    {
        /// <summary>
        /// Uses the same DispId as the root's Count, so a late-bound call to "Count" reaches the
        /// same member whichever of these interfaces the caller holds.
        /// </summary>
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        /// <summary>
        /// DispId 0 makes Item the default value member, and DefaultMember("Item") gives the same
        /// default to reflection and late binding, so collection(i) written in a script lands here.
        /// Index is marshaled as a VARIANT, so any automation-compatible value can be passed. Which
        /// kinds and ranges of index are accepted is decided natively, and a failing HRESULT, for
        /// example from a bad index, is thrown by the interop layer as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The native object returns an IEnumVARIANT,
        /// and EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator so foreach works. The
        /// marshaler is found by the assembly-qualified name in this string, so that name has to
        /// resolve to a loadable assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// The owning curve is passed as an interface pointer in both directions. The setter's In
        /// marshaling sends the pointer to the native side without copying anything back, and
        /// FNonBrowsable only hides the property from type browsers, so it can still be called.
        /// </summary>
        [DispId(0x11A00)]
        AecLayoutCurve LayoutCurve { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11A00), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11A00)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Follows the same slot layout as the curve collection, with LayoutGrid2D and its own DispId
    /// in place of LayoutCurve.
    /// </summary>
    [ComImport, Guid("E8CDE34F-BF69-431B-9153-1FF0DEF8F613"), DefaultMember("Item"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IAecLayoutGrid2DNodes : IAecLayoutNodes
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0x11C00)]
        AecLayoutGrid2D LayoutGrid2D { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11C00)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11C00)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Derives from IAecLayoutGrid2DNodes rather than the root, so it redeclares that parent's full
    /// list in the same order, including the LayoutGrid2D pair. Its slots are Count getter, Item,
    /// GetEnumerator, LayoutGrid2D getter and LayoutGrid2D setter, which match the parent one for
    /// one. It adds nothing, so QueryInterface tells it apart from the parent only by its Guid.
    /// </summary>
    [ComImport, Guid("E8CDE353-BF69-431B-9153-1FF0DEF8F613"), DefaultMember("Item"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual))]
    public interface IAecLayoutGrid2DXNodes : IAecLayoutGrid2DNodes
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Must keep the parent's DispId and position. A different DispId would make late-bound
        /// "LayoutGrid2D" calls resolve differently through this interface than through the parent.
        /// </summary>
        [DispId(0x11C00)]
        AecLayoutGrid2D LayoutGrid2D { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11C00)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11C00), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Same member list and order as the X variant; only the Guid tells the two apart.
    /// </summary>
    [ComImport, Guid("E8CDE357-BF69-431B-9153-1FF0DEF8F613"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), DefaultMember("Item")]
    public interface IAecLayoutGrid2DYNodes : IAecLayoutGrid2DNodes
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0x11C00)]
        AecLayoutGrid2D LayoutGrid2D { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11C00)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11C00), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// The 3D grid counterpart keeps Count, Item and GetEnumerator in the first three slots and
    /// puts LayoutGrid3D, with its own DispId, in the fourth and fifth.
    /// </summary>
    [ComImport, Guid("E8CDE35B-BF69-431B-9153-1FF0DEF8F613"), DefaultMember("Item"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IAecLayoutGrid3DNodes : IAecLayoutNodes
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0x11E00)]
        AecLayoutGrid3D LayoutGrid3D { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11E00)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11E00)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Like the 2D X variant, it repeats the full member list of IAecLayoutGrid3DNodes in order and
    /// adds no members.
    /// </summary>
    [ComImport, Guid("E8CDE35F-BF69-431B-9153-1FF0DEF8F613"), TypeLibType((TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)), DefaultMember("Item")]
    public interface IAecLayoutGrid3DXNodes : IAecLayoutGrid3DNodes
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0x11E00)]
        AecLayoutGrid3D LayoutGrid3D { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11E00)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11E00)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Same list and order as the 3D X variant, distinguished only by its Guid.
    /// </summary>
    [ComImport, Guid("E8CDE363-BF69-431B-9153-1FF0DEF8F613"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), DefaultMember("Item")]
    public interface IAecLayoutGrid3DYNodes : IAecLayoutGrid3DNodes
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0x11E00)]
        AecLayoutGrid3D LayoutGrid3D { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11E00), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11E00)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// The third 3D variant, with the same five slots as its parent.
    /// </summary>
    [ComImport, Guid("E8CDE367-BF69-431B-9153-1FF0DEF8F613"), DefaultMember("Item"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
    public interface IAecLayoutGrid3DZNodes : IAecLayoutGrid3DNodes
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [DispId(0x11E00)]
        AecLayoutGrid3D LayoutGrid3D { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11E00), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x11E00)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    /// <summary>
    /// Base for all the node collections. Deriving from IEnumerable lets managed code run foreach
    /// over the runtime callable wrapper, and the members below set the first three slots that
    /// every derived node interface repeats.
    /// </summary>
    [ComImport, Guid("E8CDE347-BF69-431B-9153-1FF0DEF8F613"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), DefaultMember("Item")]
    public interface IAecLayoutNodes : IEnumerable
    {
        [DispId(0x11801)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11801)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecLayoutNode Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// The new keyword hides IEnumerable.GetEnumerator, so calls made through this interface
        /// use this declaration, with its DispId and custom marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Follows the same Count, Item and enumerator pattern as the node collections, but Owner is
    /// declared first. Owner therefore takes the first slot after IDispatch's, Count the second,
    /// and these DispIds form their own set, separate from the node collections'.
    /// </summary>
    [ComImport, Guid("E8CDE3B9-BF69-431B-9153-1FF0DEF8F613"), TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)), DefaultMember("Item")]
    public interface IAecMVBlockDisplayRepDefs : IEnumerable
    {
        /// <summary>
        /// Marshaled as a bare IUnknown and typed object, so callers must cast the result to the
        /// interface they expect. For a COM wrapper that cast performs a QueryInterface, and it
        /// throws InvalidCastException if the native object does not support the interface. The
        /// setter sends the pointer in only.
        /// </summary>
        [DispId(0x14D00)]
        object Owner { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x14D00)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0x14D00)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// Its DispId differs from the node collections' Count, so late binding finds this member
        /// by name through this interface's own ids.
        /// </summary>
        [DispId(0x14D01)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14D01)] get; }

        /// <summary>
        /// Returns AecMVBlockDisplayRepDef as an interface pointer. Index follows the same VARIANT
        /// rules as the node collections' Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AecMVBlockDisplayRepDef Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Wrapped by the same marshaler as the node enumerators. IEnumerator.Current is typed
        /// object, so each item needs a cast to AecMVBlockDisplayRepDef.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
