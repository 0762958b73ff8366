// Stands in for the pad's ActiveX control and its pads: one simulated pad, as the stand-in finds it.
using System.Collections.Generic;
using System.Drawing;

namespace Stubs
{
    /// <summary>
    /// A pad the stand-in simulates. The caller gives what the pad is; the stand-in keeps what is
    /// done to it (its display memory, standby images, passwords) for as long as it lives.
    /// </summary>
    public class SimulatedPad
    {
        public SimulatedPad(string serial, int type, int displayWidth, int displayHeight)
        {
            Serial = serial;
            Type = type;
            DisplayWidth = displayWidth;
            DisplayHeight = displayHeight;
            SensorWidth = displayWidth;
            SensorHeight = displayHeight;
        }

        public string Serial;
        public int Type;
        public string Version = "";
        /// <summary>The serial port the pad is on; 0 for a pad on USB or the network.</summary>
        public int ComPort;
        /// <summary>The pad's address on the network; empty for a pad on USB or a serial port.</summary>
        public string IPAddress = "";
        public int Capabilities;
        public int DisplayWidth;
        public int DisplayHeight;
        /// <summary>The sensor's size in its own units; pen points are reported in them.</summary>
        public int SensorWidth;
        public int SensorHeight;
        /// <summary>The display's resolution in dots per inch.</summary>
        public double Resolution = 96;
        /// <summary>The number of image stores, the display (store 0) among them.</summary>
        public int StoreCount = 3;

        internal bool Connected = true;
        internal int NFCMode;
        internal string DevicePassword = "";
        /// <summary>Store 0 is the display itself; the others are the pad's image memory.</summary>
        internal Bitmap[] Stores;
        internal readonly List<byte[]> StandbySlides = new List<byte[]>();
        internal readonly List<int> StandbyDurations = new List<int>();
        internal int[] SlideShowOrder = new int[0];
        internal int[] SlideShowDurations = new int[0];
    }
}
