using System.Runtime.InteropServices;
namespace _CIDshowPlus
{
    /// <summary>
    /// Coclass interface: the control's default interface plus its events, created as
    /// CIDshowPlusClass.
    /// </summary>
    [ComImport]
    [Guid("9956A803-787B-4B43-8684-7B7A10BFB3AB")]
    [CoClass(typeof(CIDshowPlusClass))]
    public interface CIDshowPlus : ICIDshowPlus, ICIDshowPlusEvents_Event
    {
    }
}
