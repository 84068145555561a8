// Stands in for the CALDARIO caller-ID ActiveX control (CALDARIO.CALDARIOX), which Mono cannot
// create: a device with a clean state that connects, starts listening and reports each incoming
// call to the sinks advised on its ICALDARIOXEvents connection point. Its telephone line is the file
// CALDARIO.call in the program's folder: each line written there ("number [line]") rings it once.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using CALDARIO;

namespace CALDARIODevice
{
    [ComVisible(true)]
    [Guid("CF7AD0F4-50A7-49BF-8CE1-0CCF94091152")]
    [ProgId("CALDARIO.CALDARIOX")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ICALDARIOXEvents))]
    public class CALDARIOXControl : CALDARIOX, IConnectionPointContainer
    {
        private readonly EventConnectionPoint<ICALDARIOXEvents> events;
        private stdole.IFontDisp font;
        private bool connected;
        private bool listening;
        private object eventProvider;
        private System.Threading.Timer line;

        public CALDARIOXControl()
        {
            events = new EventConnectionPoint<ICALDARIOXEvents>(this);
        }

        public stdole.IFontDisp get_Font() => font;

        public void let_Font(stdole.IFontDisp Value) => font = Value;

        public void set_Font(ref stdole.IFontDisp Value) => font = Value;

        /// <summary>Opens the line and tells every sink through OnConnect.</summary>
        public void Connect()
        {
            connected = true;
            short status = 1;
            string text = "Connected";
            foreach (var sink in events.Sinks)
                sink.OnConnect(ref status, ref text);
        }

        /// <summary>Starts reporting calls; without a connection the sinks get OnError instead.</summary>
        public void Start()
        {
            if (!connected)
            {
                short status = -1;
                string text = "Not connected";
                foreach (var sink in events.Sinks)
                    sink.OnError(ref status, ref text);
                return;
            }
            listening = true;
            if (line == null)
                line = new System.Threading.Timer(_ => AnswerLine(), null, 500, 500);
        }

        /// <summary>Takes the calls waiting on the line file and rings each of them.</summary>
        private void AnswerLine()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CALDARIO.call");
            if (!File.Exists(path))
                return;
            string[] calls;
            try
            {
                calls = File.ReadAllLines(path);
                File.Delete(path);
            }
            catch (IOException)
            {
                return;
            }
            foreach (string call in calls)
            {
                string[] parts = call.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 0)
                    Ring(parts[0], parts.Length > 1 ? parts[1] : "1");
            }
        }

        public void Stop() => listening = false;

        public void Disconnect()
        {
            listening = false;
            connected = false;
        }

        /// <summary>
        /// A call comes in on the line: while connected and started, every sink gets OnCallerId
        /// with the time, the caller's number and the line; otherwise it goes unreported.
        /// </summary>
        public void Ring(string phoneNumber, string lineNumber)
        {
            if (!connected || !listening)
                return;
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            foreach (var sink in events.Sinks)
            {
                string callTime = time;
                string number = phoneNumber, message = string.Empty, altTime = string.Empty, altNumber = string.Empty, altMessage = string.Empty;
                string called = string.Empty, line = lineNumber, reserved = string.Empty, reserved2 = string.Empty, reserved3 = string.Empty;
                sink.OnCallerId(ref callTime, ref number, ref message, ref altTime, ref altNumber, ref altMessage, ref called, ref line, ref reserved, ref reserved2, ref reserved3);
            }
        }

        // The control's events bind as the runtime binds a COM object's events: through the event
        // provider the import names on ICALDARIOXEvents_Event, made once for this control.
        public event ICALDARIOXEvents_OnConnectEventHandler OnConnect
        {
            add => BindEvent("add_OnConnect", value);
            remove => BindEvent("remove_OnConnect", value);
        }

        public event ICALDARIOXEvents_OnErrorEventHandler OnError
        {
            add => BindEvent("add_OnError", value);
            remove => BindEvent("remove_OnError", value);
        }

        public event ICALDARIOXEvents_OnCallerIdEventHandler OnCallerId
        {
            add => BindEvent("add_OnCallerId", value);
            remove => BindEvent("remove_OnCallerId", value);
        }

        private void BindEvent(string accessor, Delegate handler)
        {
            if (eventProvider == null)
            {
                var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(ICALDARIOXEvents_Event), typeof(ComEventInterfaceAttribute));
                eventProvider = Activator.CreateInstance(eventInterface.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
            }
            try
            {
                eventProvider.GetType().GetMethod(accessor).Invoke(eventProvider, new object[] { handler });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new COMException("EnumConnectionPoints is not implemented.", EventConnectionPoint<ICALDARIOXEvents>.E_NOTIMPL);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(ICALDARIOXEvents).GUID)
                throw new COMException("The control has no connection point for " + riid + ".", EventConnectionPoint<ICALDARIOXEvents>.CONNECT_E_NOCONNECTION);
            ppCP = events;
        }
    }
}
