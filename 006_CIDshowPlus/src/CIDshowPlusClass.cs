/*
 * Declares the managed class for the CIDshowPlus COM control, which a program creates to call its
 * methods and whose ICIDshowPlusEvents interface is its event source. Each method is extern with
 * InternalCall, so calls go through the runtime to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace _CIDshowPlus

{

    /// <summary>
    /// Creatable control class that has no generated class interface, so callers reach it only
    /// through the interfaces it lists.
    /// </summary>
    [ComImport]

    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]

    [Guid("999DD9D2-8906-4232-98EF-9EECB9B10DAD")]

    [ClassInterface(ClassInterfaceType.None)]


    [ComSourceInterfaces(typeof(ICIDshowPlusEvents))]

    public class CIDshowPlusClass : ICIDshowPlus, CIDshowPlus, ICIDshowPlusEvents_Event

    {

        [MethodImpl(MethodImplOptions.InternalCall)]

        [DispId(-552)]

        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall)]

        [DispId(203)]

        public virtual extern void Start();
        /// <summary>
        /// The phone number is returned as a COM BSTR through the out parameter and marshalled into
        /// a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        [DispId(205)]

        public virtual extern void DialThisNumber([Out][MarshalAs(UnmanagedType.BStr)] out string PhoneNumber);
    }
}
