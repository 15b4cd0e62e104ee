/*
 * Declares a dispatchable COM collection of AecDisplayRepresentation objects with an owner, a
 * count, indexed lookup and add or remove by object. It inherits only IEnumerable, so nothing here
 * hides a base member, and every call is forwarded by the runtime to the native object.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
namespace Autodesk.AEC.Interop.Base
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E8CDE3AB-BF69-431B-9153-1FF0DEF8F613")]
    [ComImport()]
    [DefaultMember("Item")]
    public interface IAecDisplayRepresentations : IEnumerable
    {

        [DispId(83201)]
        object Owner
        {
            // Owner is marshaled as IUnknown in both directions, so any COM object can be read or
            // assigned without a specific interface type.
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(83201)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(83201)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        [DispId(83200)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(83200)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Autodesk.AEC.Interop.Base.AecDisplayRepresentation Item([In(), MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Implements IEnumerable.GetEnumerator by converting the native IEnumVARIANT with the
        /// custom marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Has, Append and Remove all identify an entry by the representation object itself, not by
        /// a name or an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83202)]
        bool Has([In(), MarshalAs(UnmanagedType.Interface)] Autodesk.AEC.Interop.Base.AecDisplayRepresentation DisplayRepresentation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83203)]
        void Append([In(), MarshalAs(UnmanagedType.Interface)] Autodesk.AEC.Interop.Base.AecDisplayRepresentation DisplayRepresentation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83204)]
        void Remove([In(), MarshalAs(UnmanagedType.Interface)] Autodesk.AEC.Interop.Base.AecDisplayRepresentation DisplayRepresentation);
    }
}
