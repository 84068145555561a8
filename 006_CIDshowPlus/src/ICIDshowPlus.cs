/*
 * Declares the dual COM interface for the control. Clients may bind early through the vtable or
 * late through IDispatch, using the DispIds listed here, which match those on CIDshowPlusClass.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace _CIDshowPlus

{

    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]

    [Guid("9956A803-787B-4B43-8684-7B7A10BFB3AB")]

    [ComImport]

    public interface ICIDshowPlus

    {

        [MethodImpl(MethodImplOptions.InternalCall)]

        [DispId(-552)]

        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall)]

        [DispId(203)]

        void Start();
        /// <summary>
        /// The caller passes no number; the control writes one back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        [DispId(205)]

        void DialThisNumber([Out][MarshalAs(UnmanagedType.BStr)] out string PhoneNumber);
    }
}
