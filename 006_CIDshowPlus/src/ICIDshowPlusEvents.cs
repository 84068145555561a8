using System.Runtime.InteropServices;
namespace _CIDshowPlus
{
    /// <summary>
    /// The control's source (event) interface, whose identifier the event provider looks up; the
    /// control calls these methods on every sink advised on that connection point.
    /// </summary>
    [ComImport]
    [Guid("99D27981-4897-441B-BA0B-352B55413A63")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICIDshowPlusEvents
    {
        void OnActivate();

        void OnCreate();

        void OnDestroy();

        void OnDeactivate();

        void OnCallerID(string a, string b, string c);

        void OnDebug(string a);

        void OnSignalA(string a, string b, string c, string d, string e, string f, string g, string h);

        void OnSignalD(string a, string b, string c, string d, string e, string f, string g, string h);

        void OnBusy(string a);

        void OnReady(string a);
    }
}
