// Stands in for stdole.IFontDisp of the OLE Automation interop assembly stdole: the stock font
// dispatch interface, whose properties are reached through IDispatch only, so it declares no members.
using System.Runtime.InteropServices;

namespace stdole
{
    [ComImport]
    [Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFontDisp
    {
    }
}
