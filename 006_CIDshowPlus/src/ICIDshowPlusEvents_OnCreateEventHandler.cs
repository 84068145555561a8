/*
 * Handler type for the create event; it takes no arguments.
 */
using System.Runtime.InteropServices;
namespace _CIDshowPlus
{
    [ComVisible(false)]
    public delegate void ICIDshowPlusEvents_OnCreateEventHandler();
}
