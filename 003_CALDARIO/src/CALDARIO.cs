/*
 * Declares the .NET view of a COM control's type library: three enums of fixed integer values,
 * eight event handler delegates, and a dual interface exposing a stock Font property and four
 * parameterless commands. Calls on the interface go straight to the COM object through its vtable
 * or IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CALDARIO
{
    // Enums
    [Guid("7B02149D-95CE-43FC-88B6-916BD5B0066B")]
    public enum TxActiveFormBorderStyle
    {
        /// <summary>
        /// Each member has an explicit value because enums cross the COM boundary as plain
        /// integers; renumbering would silently change what the control receives.
        /// </summary>
        afbNone = 0,
        afbSingle = 1,
        afbSunken = 2,
        afbRaised = 3
    }

    [Guid("878336F6-0465-479F-AC67-9D49C184C484")]
    public enum TxMouseButton
    {
        mbLeft = 0,
        mbRight = 1,
        mbMiddle = 2
    }

    [Guid("65733B46-C75D-4B3F-8D87-8AA62FAA9136")]
    public enum TxPrintScale
    {
        poNone = 0,
        poProportional = 1,
        poPrintToFit = 2
    }

    // Event Delegates
    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnActivateEventHandler();

    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnCreateEventHandler();

    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnDeactivateEventHandler();

    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnDestroyEventHandler();

    /// <summary>
    /// The key code is marshalled in and out by reference, so a handler can replace it and the
    /// control sees the new value.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnPaintEventHandler();

    // COM Interfaces
    [ComImport,
     Guid("1CDBB647-0048-4AAA-B41D-C3C05B5CC24E"),
     TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICALDARIOX
    {
        /// <summary>
        /// DispId -512 is the standard stock Font property; the get, let and set accessors share it
        /// as property get, put by value, and put by reference.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();

        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// <summary>
        /// For a dual interface, declaration order must match the type library's vtable order, so
        /// inserting or reordering methods breaks early-bound calls.
        /// </summary>
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();

        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();

        [DispId(219)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
    }
}
