namespace CALDARIO
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Coclass interface: the control's default interface plus its events, created as
    /// CALDARIOXClass.
    /// </summary>
    [ComImport]
    [Guid("1CDBB647-0048-4AAA-B41D-C3C05B5CC24E")]
    [CoClass(typeof(CALDARIOXClass))]
    public interface CALDARIOX : ICALDARIOX, ICALDARIOXEvents_Event
    {
    }
}
