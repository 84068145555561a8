using System.Runtime.InteropServices;
namespace _CIDshowPlus
{
    /// <summary>
    /// Event interface of the control. It declares no C# events: the provider's add_/remove_
    /// methods cannot implement event accessors in C#, and the coclass declares none. Whoever
    /// binds the control's events (the runtime for a COM object) finds the provider through the
    /// attribute and calls its add_/remove_ methods.
    /// </summary>
    [ComEventInterface(typeof(ICIDshowPlusEvents), typeof(ICIDshowPlusEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICIDshowPlusEvents_Event
    {
    }
}
