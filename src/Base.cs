/*
 * Declares managed views of COM interfaces so .NET code can call into a native object library
 * through runtime-callable wrappers. None of the interfaces has a body: the runtime routes each
 * call either through the vtable, in declaration order, or through IDispatch by the listed DispId.
 * Three patterns recur. Two style collections redeclare the members of IAecDictionary and the
 * object base with `new`, keeping the full slot layout in one interface. Two collections expose
 * Count, Item, Add and Remove plus a COM enumerator for `foreach`. An IUnknown-only callback
 * interface is bound purely by method order.
 */
#pragma warning disable 1591

namespace Autodesk.AEC.Interop.Base
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Autodesk.AutoCAD.Interop.Common;
    using System;
    
    
    /// <summary>
    /// AecPropertyInspectorEvents Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("E8CDE39D-BF69-431B-9153-1FF0DEF8F613")]
    [ComImport()]
    public interface IAecPropertyInspectorEvents
    {
        
        /// <summary>
        /// The interface is IUnknown-only, so there are no DispIds and nothing can be late-bound.
        /// The runtime binds these three methods by their position after the IUnknown slots.
        /// Inserting or reordering a method here shifts every later slot, so calls then reach the
        /// wrong native function.
        /// </summary>
        void Rebuild([In()] uint dwFlags);
        
        /// <summary>
        /// `UnmanagedType.Struct` on an `object` parameter marshals it as a VARIANT. The callee
        /// receives whatever boxed value the caller passes and must interpret its type itself.
        /// </summary>
        void RefreshControl([MarshalAs(UnmanagedType.Struct)] [In()] object var, [In()] uint dwFlags);
        
        /// <summary>
        /// The return value is marshalled as a raw IUnknown, so the caller gets a generic COM
        /// object. It must be cast or queried to a concrete interface before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetPropertyControl([MarshalAs(UnmanagedType.Struct)] [In()] object var);
    }

    /// <summary>
    /// IAecPolygonStyles Interface
    /// </summary>
    [Guid("E8CDE37F-BF69-431B-9153-1FF0DEF8F613")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [ComImport()]
    public interface IAecPolygonStyles : Autodesk.AEC.Interop.Base.IAecDictionary
    {
        
        /// <summary>
        /// Members from here through Erase repeat the COM object base members at their own DispIds.
        /// In a ComImport interface, inherited members do not occupy slots in the derived vtable.
        /// The whole sequence must therefore stay in this order for early-bound calls to land
        /// correctly.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1025)]
        string ObjectName
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Both outputs are VARIANTs filled by the native side. The type and value arrive as
        /// separate `out` objects, and the caller must unpack them together.
        /// </summary>
        [DispId(1026)]
        void GetXData([MarshalAs(UnmanagedType.BStr)] [In()] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [DispId(1027)]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [In()] object XDataType, [MarshalAs(UnmanagedType.Struct)] [In()] object XDataValue);
        
        [DispId(1028)]
        void Delete();
        
        /// <summary>
        /// `LONG_PTR` is mapped to a 64-bit `long`, so the identifier keeps its full width.
        /// </summary>
        [DispId(1029)]
        [ComAliasName("AXDBLib.LONG_PTR")]
        long ObjectID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1029)]
            [return: ComAliasName("AXDBLib.LONG_PTR")]
            get;
        }
        
        [DispId(1030)]
        object Application
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Unlike Application and Document, which come back as untyped IDispatch objects, the
        /// database is returned as a typed AutoCAD interface.
        /// </summary>
        [DispId(1031)]
        Autodesk.AutoCAD.Interop.Common.AcadDatabase Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1032)]
            get;
        }
        
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AutoCAD.Interop.Common.AcadDictionary GetExtensionDictionary();
        
        [DispId(1034)]
        [ComAliasName("AXDBLib.LONG_PTR")]
        long OwnerID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1034)]
            [return: ComAliasName("AXDBLib.LONG_PTR")]
            get;
        }
        
        [DispId(1035)]
        object Document
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// FHidden only affects how browsing tools display the member. The method stays callable,
        /// and its slot still counts toward the vtable layout.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        void Erase();
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which is what lets `foreach` walk the collection. `new`
        /// hides the inherited declaration so this slot is bound here.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count, Remove, Has and Rename repeat the IAecDictionary members with `new`, so they get
        /// their own slots in this interface's vtable. Their DispIds are the same in both style
        /// collections.
        /// </summary>
        [DispId(68352)]
        new int Count
        {
            [DispId(68352)]
            get;
        }
        
        [DispId(68353)]
        new void Remove([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        [DispId(68354)]
        new bool Has([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        [DispId(68355)]
        new void Rename([MarshalAs(UnmanagedType.BStr)] [In()] string OrigName, [MarshalAs(UnmanagedType.BStr)] [In()] string NewName);
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which pairs with `DefaultMember("Item")` to make Item the
        /// default member for late-bound callers. The index is passed as a VARIANT, so the native
        /// side decides which index types it accepts.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecPolygonStyle Item([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
        
        /// <summary>
        /// Add returns the newly created style as a typed interface. Its DispId differs from the
        /// one used by the profile-style collection's Add.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(79953)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecPolygonStyle Add([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
    }
    
    /// <summary>
    /// IAecProfileStyles Interface
    /// </summary>
    [Guid("E8CDE33D-BF69-431B-9153-1FF0DEF8F613")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [ComImport()]
    public interface IAecProfileStyles : Autodesk.AEC.Interop.Base.IAecDictionary
    {
        
        /// <summary>
        /// The same base-object members are repeated for this collection with identical DispIds.
        /// They must keep the same order, for the same vtable reason as in the polygon-style
        /// collection.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1025)]
        string ObjectName
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1025)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(1026)]
        void GetXData([MarshalAs(UnmanagedType.BStr)] [In()] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        
        [DispId(1027)]
        void SetXData([MarshalAs(UnmanagedType.Struct)] [In()] object XDataType, [MarshalAs(UnmanagedType.Struct)] [In()] object XDataValue);
        
        [DispId(1028)]
        void Delete();
        
        [DispId(1029)]
        [ComAliasName("AXDBLib.LONG_PTR")]
        long ObjectID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1029)]
            [return: ComAliasName("AXDBLib.LONG_PTR")]
            get;
        }
        
        [DispId(1030)]
        object Application
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1030)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(1031)]
        Autodesk.AutoCAD.Interop.Common.AcadDatabase Database
        {
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1031)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1032)]
            get;
        }
        
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AutoCAD.Interop.Common.AcadDictionary GetExtensionDictionary();
        
        [DispId(1034)]
        [ComAliasName("AXDBLib.LONG_PTR")]
        long OwnerID
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1034)]
            [return: ComAliasName("AXDBLib.LONG_PTR")]
            get;
        }
        
        [DispId(1035)]
        object Document
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(1035)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        void Erase();
        
        /// <summary>
        /// This is the same DISPID_NEWENUM enumerator bridge as in the polygon-style collection,
        /// here yielding profile styles.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(68352)]
        new int Count
        {
            [DispId(68352)]
            get;
        }
        
        [DispId(68353)]
        new void Remove([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        [DispId(68354)]
        new bool Has([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
        
        [DispId(68355)]
        new void Rename([MarshalAs(UnmanagedType.BStr)] [In()] string OrigName, [MarshalAs(UnmanagedType.BStr)] [In()] string NewName);
        
        /// <summary>
        /// This is the default member for profile styles. It returns the typed style interface
        /// rather than a generic object.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecProfileStyle Item([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
        
        /// <summary>
        /// The name is marshalled as a BSTR. The created profile style is returned as an interface
        /// pointer.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(75264)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecProfileStyle Add([MarshalAs(UnmanagedType.BStr)] [In()] string Name);
    }
    
    /// <summary>
    /// IAecRings Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("E8CDE341-BF69-431B-9153-1FF0DEF8F613")]
    [DefaultMember("Item")]
    [ComImport()]
    public interface IAecRings : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The profile property has both a getter and a setter sharing one DispId, so late-bound
        /// callers distinguish them by invocation kind. Setting it passes the profile in as an
        /// interface pointer.
        /// </summary>
        [DispId(79360)]
        Autodesk.AEC.Interop.Base.AecProfile Profile
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(79360)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(79360)]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This collection does not derive from IAecDictionary, so Count is declared directly with
        /// its own DispId rather than hidden with `new`.
        /// </summary>
        [DispId(79361)]
        int Count
        {
            [DispId(79361)]
            get;
        }
        
        /// <summary>
        /// Item takes its index as a VARIANT, but Remove takes a plain `int`. Removal is therefore
        /// only possible by integer position, whatever Item accepts.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecRing Item([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
        
        /// <summary>
        /// The enumerator is redeclared with `new` over `IEnumerable.GetEnumerator`. The custom
        /// marshaler converts the native enumerator so that `foreach` over the rings works.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add takes no arguments. The native side creates the ring and returns it for the caller
        /// to populate.
        /// </summary>
        [DispId(79362)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecRing Add();
        
        [DispId(79363)]
        void Remove([In()] int Index);
    }

    /// <summary>
    /// IAecViewBlockDefs Interface
    /// </summary>
    [Guid("E8CDE3BD-BF69-431B-9153-1FF0DEF8F613")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    [ComImport()]
    public interface IAecViewBlockDefs : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Owner is exchanged as a raw IUnknown in both directions. Any COM object can be assigned,
        /// and readers must query it for a usable interface.
        /// </summary>
        [DispId(85760)]
        object Owner
        {
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(85760)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [DispId(85760)]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            [param: In()]
            set;
        }
        
        [DispId(85761)]
        int Count
        {
            [DispId(85761)]
            get;
        }
        
        /// <summary>
        /// Item is the default member, taking a VARIANT index and returning the view block
        /// definition as a typed interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecViewBlockDef Item([MarshalAs(UnmanagedType.Struct)] [In()] object Index);
        
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// A definition is created from an existing AutoCAD block passed as an interface pointer.
        /// The new definition object is returned.
        /// </summary>
        [DispId(85762)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecViewBlockDef Add([MarshalAs(UnmanagedType.Interface)] [In()] Autodesk.AutoCAD.Interop.Common.AcadBlock Block);
        
        /// <summary>
        /// Removal is keyed by the block object itself, not by an index. The caller must therefore
        /// keep hold of the block that was passed to Add.
        /// </summary>
        [DispId(85763)]
        void Remove([MarshalAs(UnmanagedType.Interface)] [In()] Autodesk.AutoCAD.Interop.Common.AcadBlock Block);
    }
}
