// Stands in for the pad's ActiveX control and its pads, which these machines lack: the devices,
// the control's settings, its result codes and its connection point for _DSTPadCaptEvents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using STPadCaptLib;

namespace Stubs
{
    /// <summary>
    /// A managed control that implements _DSTPadCapt over the pads it is made with. What a person
    /// does on a pad comes in through the public methods Pen, Wait and Unplug. Results follow the
    /// stand-in's own codes: 0 or a count for success, a negative code for an error, whose text
    /// ControlGetErrorString gives.
    /// </summary>
    public partial class STPadCaptStandIn : _DSTPadCapt, IConnectionPointContainer
    {
        public const int ErrNoPad = -1;
        public const int ErrIndex = -2;
        public const int ErrId = -3;
        public const int ErrNoSignature = -4;
        public const int ErrNotCapturing = -5;
        public const int ErrFile = -6;
        public const int ErrArgument = -7;
        public const int ErrPassword = -8;
        public const int ErrKeyRefused = -9;
        public const int ErrNoKey = -10;
        public const int ErrNoDocument = -11;
        public const int ErrPage = -12;
        public const int ErrData = -13;
        public const int ErrPadOpen = -14;
        public const int ErrLocked = -15;

        private static readonly Dictionary<int, string> errorTexts = new Dictionary<int, string>
        {
            { ErrNoPad, "No pad is open." },
            { ErrIndex, "There is no pad with this index." },
            { ErrId, "There is no item with this id." },
            { ErrNoSignature, "There is no signature." },
            { ErrNotCapturing, "No signature is being captured." },
            { ErrFile, "The file cannot be read or written." },
            { ErrArgument, "An argument is out of range." },
            { ErrPassword, "The password is wrong." },
            { ErrKeyRefused, "The OEM key is not accepted." },
            { ErrNoKey, "No key or certificate is set." },
            { ErrNoDocument, "No document is loaded." },
            { ErrPage, "The document has no such page." },
            { ErrData, "The data cannot be read." },
            { ErrPadOpen, "A pad is already open." },
            { ErrLocked, "Too many wrong passwords: signing is locked." },
        };

        private readonly List<SimulatedPad> pads;
        private readonly List<int> portFilter = new List<int>();
        private List<SimulatedPad> found = new List<SimulatedPad>();
        private SimulatedPad open;
        private int openIndex = -1;
        private readonly EventConnectionPoint connectionPoint;

        private int sampleRateMode;
        private readonly List<string> disabledFeatures = new List<string>();
        private uint backColor = 0xFFFFFF, penColor, rectColor;
        private short penWidth = 1, mirrorDisplay;
        private string appName = "";

        /// <summary>What the pad was last set to, as its LEDs, backlight and service mode would show.</summary>
        public int Led { get; private set; }
        public int Backlight { get; private set; }
        public int ServiceType { get; private set; }

        /// <summary>The int bitmap handles the stand-in was given, in order; it never dereferences them.</summary>
        public readonly List<int> RecordedHandles = new List<int>();

        public STPadCaptStandIn(params SimulatedPad[] pads)
        {
            this.pads = new List<SimulatedPad>(pads);
            connectionPoint = new EventConnectionPoint(this);
        }

        /// <summary>
        /// A person unplugs the pad with this serial: it is closed if it was open, and
        /// DeviceDisconnected reports its index in the list that DeviceGetCount made.
        /// </summary>
        public void Unplug(string serial)
        {
            SimulatedPad pad = pads.Find(p => p.Serial == serial);
            pad.Connected = false;
            int index = found.IndexOf(pad);
            if (pad == open)
                ClosePad();
            if (index >= 0)
                Raise(sink => sink.DeviceDisconnected(index));
        }

        private void Raise(Action<_DSTPadCaptEvents> call)
        {
            foreach (_DSTPadCaptEvents sink in new List<_DSTPadCaptEvents>(connectionPoint.Sinks.Values))
                call(sink);
        }

        private SimulatedPad Found(int index)
        {
            return index >= 0 && index < found.Count ? found[index] : null;
        }

        private static bool IsMissing(object argument)
        {
            return argument is Missing;
        }

        private static Exception ReadOnly(string name)
        {
            return new InvalidOperationException(name + " is read-only.");
        }

        public int DeviceSetComPort(string bstrPortList)
        {
            portFilter.Clear();
            int[] ports = ParseList(bstrPortList);
            if (ports == null)
                return ErrArgument;
            portFilter.AddRange(ports);
            return portFilter.Count;
        }

        public int DeviceGetCount()
        {
            found = pads.FindAll(p => p.Connected && (portFilter.Count == 0 || portFilter.Contains(p.ComPort)));
            return found.Count;
        }

        public int DeviceGetInfo(ref string pbstrSerial, ref int pnType, int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            if (pad == null)
                return ErrIndex;
            pbstrSerial = pad.Serial;
            pnType = pad.Type;
            return 0;
        }

        public int DeviceGetVersion(ref string pbstrVersion, int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            if (pad == null)
                return ErrIndex;
            pbstrVersion = pad.Version;
            return 0;
        }

        public int DeviceGetComPort(int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            return pad == null ? ErrIndex : pad.ComPort;
        }

        public int DeviceGetIPAddress(ref string pbstrAddress, int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            if (pad == null)
                return ErrIndex;
            pbstrAddress = pad.IPAddress;
            return 0;
        }

        /// <summary>0 for USB, 1 for a serial port, 2 for the network.</summary>
        public int DeviceGetConnectionType(int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            if (pad == null)
                return ErrIndex;
            return pad.IPAddress.Length > 0 ? 2 : pad.ComPort > 0 ? 1 : 0;
        }

        public int DeviceGetCapabilities(int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            return pad == null ? ErrIndex : pad.Capabilities;
        }

        /// <summary>The display is erased unless bEraseDisplay is given as false; left out, it is erased.</summary>
        public int DeviceOpen(int nIndex, object bEraseDisplay)
        {
            SimulatedPad pad = Found(nIndex);
            if (pad == null || !pad.Connected)
                return ErrIndex;
            if (open != null)
                return ErrPadOpen;
            open = pad;
            openIndex = nIndex;
            OpenDisplay(IsMissing(bEraseDisplay) || Convert.ToBoolean(bEraseDisplay));
            OpenSensor();
            return 0;
        }

        public int DeviceClose(int nIndex)
        {
            if (open == null)
                return ErrNoPad;
            if (nIndex != openIndex)
                return ErrIndex;
            ClosePad();
            return 0;
        }

        private void ClosePad()
        {
            capturing = false;
            timerRunning = false;
            open = null;
            openIndex = -1;
        }

        public int DeviceSetLed(int nLedColor)
        {
            if (open == null)
                return ErrNoPad;
            Led = nLedColor;
            return 0;
        }

        public bool DeviceLedDefaultFlag { get; set; }

        public int DisplaySetBacklight(int nMode)
        {
            if (open == null)
                return ErrNoPad;
            Backlight = nMode;
            return 0;
        }

        public int DeviceGetNFCMode(int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            return pad == null ? ErrIndex : pad.NFCMode;
        }

        public int DeviceSetNFCMode(int nMode, int nIndex)
        {
            SimulatedPad pad = Found(nIndex);
            if (pad == null)
                return ErrIndex;
            pad.NFCMode = nMode;
            return 0;
        }

        /// <summary>
        /// The open pad keeps one device password, which the Pw forms of the RSA calls need; it is
        /// changed only when the current one is given. bstrKey names it and is not kept.
        /// </summary>
        public int DeviceSetPassword(string bstrKey, string bstrCurrentPassword, string bstrNewPassword)
        {
            if (open == null)
                return ErrNoPad;
            if ((bstrCurrentPassword ?? "") != open.DevicePassword)
                return ErrPassword;
            open.DevicePassword = bstrNewPassword ?? "";
            return 0;
        }

        public int DeviceDisableFeature(string bstrFeature)
        {
            if (open == null)
                return ErrNoPad;
            if (!disabledFeatures.Contains(bstrFeature))
                disabledFeatures.Add(bstrFeature);
            return disabledFeatures.Count;
        }

        public int DeviceStartService(int nType)
        {
            if (open == null)
                return ErrNoPad;
            ServiceType = nType;
            return 0;
        }

        public int SensorGetSampleRateMode()
        {
            return sampleRateMode;
        }

        public int SensorSetSampleRateMode(int nMode)
        {
            if (open == null)
                return ErrNoPad;
            sampleRateMode = nMode;
            return 0;
        }

        public uint ControlBackColor { get { return backColor; } set { backColor = value; } }

        public uint ControlPenColor { get { return penColor; } set { penColor = value; } }

        public uint ControlRectColor { get { return rectColor; } set { rectColor = value; } }

        public short ControlPenWidth { get { return penWidth; } set { penWidth = value; } }

        public short ControlMirrorDisplay { get { return mirrorDisplay; } set { mirrorDisplay = value; } }

        public string ControlAppName { get { return appName; } set { appName = value ?? ""; } }

        public string ControlVersion
        {
            get { return ControlGetVersion(); }
            set { throw ReadOnly("ControlVersion"); }
        }

        public string ControlGetVersion()
        {
            return typeof(STPadCaptStandIn).Assembly.GetName().Version.ToString();
        }

        /// <summary>Erases the signature that the control holds.</summary>
        public int ControlErase()
        {
            points.Clear();
            return 0;
        }

        public int ControlGetErrorString(ref string pbstrError, int nErrorId)
        {
            if (nErrorId >= 0)
            {
                pbstrError = "Success.";
                return 0;
            }
            string text;
            if (!errorTexts.TryGetValue(nErrorId, out text))
                return ErrId;
            pbstrError = text;
            return 0;
        }

        /// <summary>
        /// The directory must exist. nOptions is the log level, 1 when left out; at a level above 0
        /// the stand-in starts its log file there.
        /// </summary>
        public int ControlSetLogDirectory(string bstrPath, object nOptions)
        {
            if (!Directory.Exists(bstrPath))
                return ErrFile;
            int level = IsMissing(nOptions) ? 1 : Convert.ToInt32(nOptions);
            if (level > 0)
                File.AppendAllText(Path.Combine(bstrPath, "STPadCapt.log"), DateTime.Now.ToString("s") + " log level " + level + Environment.NewLine);
            return level;
        }

        /// <summary>An OEM key unlocks licensed features: the stand-in accepts none.</summary>
        public int SetOEMKey(string bstrOEMKey)
        {
            return ErrKeyRefused;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // This always throws. A COM connection point container normally returns an enumerator
            // over its connection points, so a caller here must use FindConnectionPoint instead.
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSTPadCaptEvents).GUID)
                throw new COMException("No connection point for this interface.", unchecked((int) 0x80040200));
            ppCP = connectionPoint;
        }

        /// <summary>The one connection point, for _DSTPadCaptEvents: every advised sink gets each event.</summary>
        private class EventConnectionPoint : IConnectionPoint
        {
            internal readonly Dictionary<int, _DSTPadCaptEvents> Sinks = new Dictionary<int, _DSTPadCaptEvents>();
            private readonly STPadCaptStandIn container;
            private int nextCookie = 1;

            internal EventConnectionPoint(STPadCaptStandIn container)
            {
                this.container = container;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                _DSTPadCaptEvents sink = pUnkSink as _DSTPadCaptEvents;
                if (sink == null)
                    throw new COMException("The sink does not implement _DSTPadCaptEvents.", unchecked((int) 0x80040202));
                pdwCookie = nextCookie++;
                Sinks.Add(pdwCookie, sink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No sink is advised with this cookie.", unchecked((int) 0x80040200));
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_DSTPadCaptEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                // This always throws. A COM connection point normally enumerates its advised sinks
                // with their cookies; here the sinks live only in Sinks.
                throw new NotImplementedException();
            }
        }
    }
}
