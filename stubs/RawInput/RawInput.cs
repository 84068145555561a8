// Stands in for the raw-input keyboard library RawInput_dll (user32 raw input; not served on NuGet).
// The library registers the window it is given for raw keyboard input and raises KeyPressed for
// each key a keyboard-wedge device (a barcode reader) sends, naming the device. Here no raw-input
// keyboard is attached: the device list is empty and no key arrives, as on a till with no reader
// plugged in.
using System;
using System.Collections.Generic;

namespace RawInput_dll
{
    public class RawInput
    {
        readonly IntPtr hwnd;
        readonly bool captureOnlyIfTopMostWindow;

        public event EventHandler<RawInputEventArg> KeyPressed;

        public RawInput(IntPtr parentHandle, bool captureOnlyInForeground)
        {
            hwnd = parentHandle;
            captureOnlyIfTopMostWindow = captureOnlyInForeground;
            Win32.EnumerateDevices();
        }
    }

    public class RawInputEventArg : EventArgs
    {
        public RawInputEventArg(KeyPressEvent arg) { KeyPressEvent = arg; }
        public KeyPressEvent KeyPressEvent { get; private set; }
    }

    public class KeyPressEvent
    {
        /// <summary>The device path of the keyboard the key came from.</summary>
        public string DeviceName;
    }

    public static class Win32
    {
        static readonly List<KeyPressEvent> Keyboards = new List<KeyPressEvent>();

        internal static void EnumerateDevices()
        {
            Keyboards.Clear();
        }

        /// <summary>Writes the raw-input keyboards found to the console, one line each.</summary>
        public static void DeviceAudit()
        {
            EnumerateDevices();
            foreach (var k in Keyboards)
                Console.WriteLine(k.DeviceName);
        }
    }
}
