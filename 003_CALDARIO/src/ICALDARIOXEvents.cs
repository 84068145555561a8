namespace CALDARIO
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// The control's source (event) dispinterface: the control calls these methods on every sink
    /// advised on its connection point. The import names no interface identifier for it, so none
    /// is given here.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ICALDARIOXEvents
    {
        void OnActivate();

        void OnClick();

        void OnCreate();

        void OnDblClick();

        void OnDestroy();

        void OnDeactivate();

        void OnKeyPress(ref short KeyAscii);

        void OnPaint();

        void OnConnect(ref short Status, ref string Text);

        void OnError(ref short Status, ref string Text);

        void OnCallerId(ref string CallTime, ref string PhoneNumber, ref string Message, ref string AlternateDateTime, ref string AlternatePhoneNumber, ref string AlternateMessage, ref string CalledNumber, ref string LineNumber, ref string Reserved, ref string Reserved2, ref string Reserved3);
    }
}
