/*
 * Declares the dual COM interface through which managed code reaches a native collection of
 * AecDisplayConfiguration objects; the runtime supplies every member body from the COM object, so
 * no managed logic runs here. Calls go either through the vtable, whose slots follow the
 * declaration order below, or through IDispatch using each member's DispId. Strings cross as
 * BSTRs, object parameters as VARIANTs, and results as interface pointers wrapped in runtime
 * callable wrappers. Members that IAecDictionary already declares are redeclared with new so that
 * they take their slots in this interface's own vtable.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.Interop.Common;
using System.Collections;
namespace Autodesk.AEC.Interop.Base
{
    /// <summary>
    /// FDual with FDispatchable lets callers bind early through the vtable or late through
    /// IDispatch. Casting a COM object to this interface queries for the Guid below, so the cast
    /// fails unless the native object exposes that IID.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E8CDE3A3-BF69-431B-9153-1FF0DEF8F613")]
    [ComImport()]
    public interface IAecDisplayConfigurations : IAecDictionary
    {

        /// <summary>
        /// Read-only, because only a getter is declared; the BSTR return is converted to a managed
        /// string.
        /// </summary>
        [DispId(1024)]
        string Handle
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1024)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(1025)]
        string ObjectName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1025)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Both results come back through VARIANT out parameters, so the caller receives boxed
        /// objects and must cast them itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        void GetXData([In(), MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        /// <summary>
        /// Takes the type and value pair in the same VARIANT form that GetXData hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        void SetXData([In(), MarshalAs(UnmanagedType.Struct)] object XDataType, [In(), MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        void Delete();

        /// <summary>
        /// The LONG_PTR alias only records the type library name; on the managed side the value is
        /// always a 64-bit long.
        /// </summary>
        [DispId(1029)]
        [ComAliasName("AXDBLib.LONG_PTR")]
        long ObjectID
        {
            [return: ComAliasName("AXDBLib.LONG_PTR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1029)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Marshaled as IDispatch, so the managed type is plain object and needs a cast or late
        /// binding before use.
        /// </summary>
        [DispId(1030)]
        object Application
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1030)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// FHidden together with FNonBrowsable only hides the property from type library browsers;
        /// it stays callable.
        /// </summary>
        [DispId(1031)]
        Autodesk.AutoCAD.Interop.Common.AcadDatabase Database
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1031)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(1032)]
        bool HasExtensionDictionary
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1032)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AutoCAD.Interop.Common.AcadDictionary GetExtensionDictionary();

        [DispId(1034)]
        [ComAliasName("AXDBLib.LONG_PTR")]
        long OwnerID
        {
            [return: ComAliasName("AXDBLib.LONG_PTR")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1034)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(1035)]
        object Document
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1035)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// new hides the IAecDictionary member of the same name. For a ComImport interface this
        /// redeclaration is what places the method in this vtable, so removing or moving it would
        /// shift every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        new void Erase();

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, which lets foreach walk the configurations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(68352)]
        new int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(68352)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68353)]
        new void Remove([In(), MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68354)]
        new bool Has([In(), MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68355)]
        new void Rename([In(), MarshalAs(UnmanagedType.BStr)] string OrigName, [In(), MarshalAs(UnmanagedType.BStr)] string NewName);

        /// <summary>
        /// DispId 0 makes Item the default member for late-bound callers; the index arrives as a
        /// VARIANT, so any boxed value is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecDisplayConfiguration Item([In(), MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Returns the new configuration as an interface pointer rather than a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82176)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecDisplayConfiguration Add([In(), MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82177)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        void Import([In(), MarshalAs(UnmanagedType.BStr)] string Filename, [In(), MarshalAs(UnmanagedType.BStr)] string DisplayConfigurationName);

        /// <summary>
        /// IndexerName makes the compiled property appear as ActiveConfiguration to reflection and
        /// other .NET languages, while C# reaches it as this[viewport]. Getter and setter share
        /// DispId 82178, forming one get and put pair for IDispatch.
        /// </summary>
        [IndexerName("ActiveConfiguration")]
        [DispId(82178)]
        Autodesk.AEC.Interop.Base.AecDisplayConfiguration this[[In(), MarshalAs(UnmanagedType.Interface)] Autodesk.AutoCAD.Interop.Common.AcadObject ViewPort]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(82178)]
            get;

            // The viewport and the assigned configuration are both passed as COM interface
            // pointers.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(82178)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
