/*
 * Handler type for the signal A event, which passes eight strings by value.
 */
using System.Runtime.InteropServices;
namespace _CIDshowPlus
{
    [ComVisible(false)]
    public delegate void ICIDshowPlusEvents_OnSignalAEventHandler(string a, string b, string c, string d, string e, string f, string g, string h);
}
