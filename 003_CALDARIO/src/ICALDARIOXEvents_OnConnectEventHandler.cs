/*
 * Handler type for the connect event: a short status and text, both by reference.
 */
namespace CALDARIO
{
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void ICALDARIOXEvents_OnConnectEventHandler([In, Out] ref short Status, [In, Out] ref string Text);
}
