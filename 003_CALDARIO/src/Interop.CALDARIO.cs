/*
 * Declares the managed wrapper for the COM control. The class is imported, so creating it with new
 * makes the runtime instantiate the COM object registered under the class Guid. Each extern method
 * is routed by the runtime to that object by its DispId rather than run as managed code.
 * ComSourceInterfaces names ICALDARIOXEvents as the interface through which the control raises its
 * events.
 */
namespace CALDARIO {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CALDARIOXClass coclass wrapper class
    ///</summary>
    [Guid("CF7AD0F4-50A7-49BF-8CE1-0CCF94091152")]
    [ComSourceInterfaces("CALDARIO.ICALDARIOXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class CALDARIOXClass : ICALDARIOX, CALDARIOX, ICALDARIOXEvents_Event {
        
        /// <summary>
        /// DispId -512 is the standard OLE font property; get_Font, let_Font and set_Font all share
        /// it as the read, assign-by-value and assign-by-reference accessors.
        /// </summary>
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern stdole.IFontDisp get_Font();
        
        [DispId(-512)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        
        [DispId(-512)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        
        /// <summary>
        /// DispIds 217 through 220 take no arguments and return nothing; all of their behaviour
        /// lies inside the control.
        /// </summary>
        [DispId(217)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Connect();
        
        [DispId(218)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        
        [DispId(219)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start();
        
        [DispId(220)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disconnect();
    }
}
