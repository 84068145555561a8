// Stands in for the CIDshowPlus caller-ID ActiveX control, which Mono cannot create: a device
// with a clean state that, once started, reports each incoming call to the sinks advised on its
// ICIDshowPlusEvents connection point. Its telephone line is the file CIDshowPlus.call in the program's
// folder: each line written there ("number [line]") rings it once.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using _CIDshowPlus;

namespace CIDshowPlusDevice
{
    [ComVisible(true)]
    [Guid("999DD9D2-8906-4232-98EF-9EECB9B10DAD")]
    [ProgId("_CIDshowPlus.CIDshowPlus")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ICIDshowPlusEvents))]
    public class CIDshowPlusControl : CIDshowPlus, IConnectionPointContainer
    {
        private readonly EventConnectionPoint<ICIDshowPlusEvents> events;
        private bool started;
        private string lastNumber = string.Empty;
        private object eventProvider;
        private System.Threading.Timer line;

        public CIDshowPlusControl()
        {
            events = new EventConnectionPoint<ICIDshowPlusEvents>(this);
        }

        /// <summary>The device has no about box of its own to show.</summary>
        public void AboutBox()
        {
        }

        public void Start()
        {
            started = true;
            if (line == null)
                line = new System.Threading.Timer(_ => AnswerLine(), null, 500, 500);
        }

        /// <summary>Takes the calls waiting on the line file and rings each of them.</summary>
        private void AnswerLine()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CIDshowPlus.call");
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
                    Ring(parts.Length > 1 ? parts[1] : "1", parts[0], DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Hands back the number of the last reported call, empty before any.</summary>
        public void DialThisNumber(out string PhoneNumber) => PhoneNumber = lastNumber;

        /// <summary>
        /// A call comes in on the line: once started, every sink gets OnCallerID with the line,
        /// the caller's number and the time, in that order; before Start it goes unreported.
        /// </summary>
        public void Ring(string line, string phoneNumber, string time)
        {
            if (!started)
                return;
            lastNumber = phoneNumber;
            foreach (var sink in events.Sinks)
                sink.OnCallerID(line, phoneNumber, time);
        }

        // The control's events bind as the runtime binds a COM object's events: through the event
        // provider the import names on ICIDshowPlusEvents_Event, made once for this control.
        public event ICIDshowPlusEvents_OnCallerIDEventHandler OnCallerID
        {
            add => BindEvent("add_OnCallerID", value);
            remove => BindEvent("remove_OnCallerID", value);
        }

        private void BindEvent(string accessor, Delegate handler)
        {
            if (eventProvider == null)
            {
                var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(ICIDshowPlusEvents_Event), typeof(ComEventInterfaceAttribute));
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
            throw new COMException("EnumConnectionPoints is not implemented.", EventConnectionPoint<ICIDshowPlusEvents>.E_NOTIMPL);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(ICIDshowPlusEvents).GUID)
                throw new COMException("The control has no connection point for " + riid + ".", EventConnectionPoint<ICIDshowPlusEvents>.CONNECT_E_NOCONNECTION);
            ppCP = events;
        }
    }
}
