/*
 * Runs one full capture against two simulated pads. It lists each pad's details, opens the first
 * pad, puts text and a hot spot on its display, sets the signing area and starts capture. It then
 * feeds a pen stroke through the simulated hardware and saves the result. Pen points arrive
 * through the SignatureDataReceived handler, and pressing the hot spot whose id equals okId
 * confirms the signature from inside the handler.
 */
using System;
using AxSTPadCaptLib;
using Stubs;

namespace Example
{
    /// <summary>
    /// Captures one signature through AxSTPadCapt, on the stand-in for the pad's control with two
    /// simulated pads, and saves it as a PNG at the path given.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : "signature.png";
            STPadCaptStandIn pads = new STPadCaptStandIn(
                new SimulatedPad("1001", 1, 320, 160) { Version = "1.2", ComPort = 3 },
                new SimulatedPad("2002", 2, 640, 480) { Version = "2.0", IPAddress = "127.0.0.1" });
            // Not disposed: under Mono, AxHost.Dispose releases the control as a COM object, which the stand-in is not.
            AxSTPadCapt pad = new AxSTPadCapt();
            AxHostSite.Site(pad, pads);

            // Stays -1 until SensorAddHotSpot returns the real id, so a hot-spot press before that
            // does not confirm.
            int okId = -1;
            pad.SignatureDataReceived += (sender, e) => Console.WriteLine("point {0},{1} pressure {2} at {3} ms", e.nXPos, e.nYPos, e.nPressure, e.nTimestamp);
            pad.SensorHotSpotPressed += (sender, e) =>
            {
                Console.WriteLine("hotspot {0} pressed", e.nHotSpotId);
                // The lambda captures okId by reference, so it sees the id assigned further down.
                if (e.nHotSpotId == okId)
                    Console.WriteLine("confirmed: {0} points", pad.SignatureConfirm());
            };

            int count = pad.DeviceGetCount();
            for (int i = 0; i < count; i++)
            {
                // Arguments passed by ref must be definitely assigned first; the calls overwrite
                // these values.
                string serial = "", version = "", address = "";
                int type = 0;
                pad.DeviceGetInfo(ref serial, ref type, i);
                pad.DeviceGetVersion(ref version, i);
                pad.DeviceGetIPAddress(ref address, i);
                Console.WriteLine("pad {0}: serial {1}, type {2}, version {3}, port {4}, address {5}, connection {6}",
                    i, serial, type, version, pad.DeviceGetComPort(i), address, pad.DeviceGetConnectionType(i));
            }

            Check(pad, pad.DeviceOpen(0));
            // DisplayWidth is read after DeviceOpen(0), so it reflects the pad that was opened.
            Check(pad, pad.DisplaySetText(pad.DisplayWidth / 2, 4, 1, "Please sign below"));
            Check(pad, pad.DisplaySetText(280, 130, 1, "OK"));
            // The returned id goes to the hot-spot handler and is not passed through Check.
            okId = pad.SensorAddHotSpot(260, 125, 40, 30);
            Check(pad, pad.SensorSetSignRect(10, 30, 240, 120));
            Check(pad, pad.SignatureStart());

            // Six points at pressure 512, each followed by a 10 ms wait so their timestamps
            // advance.
            int[][] stroke = { new[] { 20, 100 }, new[] { 60, 50 }, new[] { 100, 110 }, new[] { 140, 60 }, new[] { 180, 105 }, new[] { 230, 70 } };
            foreach (int[] point in stroke)
            {
                pads.Pen(point[0], point[1], 512);
                pads.Wait(10);
            }
            // Pressure 0 lifts the pen at the last stroke point, ending the stroke.
            pads.Pen(230, 70, 0);
            // A separate tap by the OK text, pressed at 400 and released at 0, aimed at the hot
            // spot added above.
            pads.Pen(280, 140, 400);
            pads.Pen(280, 140, 0);

            short left = 0, top = 0, right = 0, bottom = 0;
            // The four shorts passed by ref receive the signature's bounds.
            Check(pad, pad.SignatureGetBounds(ref left, ref top, ref right, ref bottom, 0));
            Console.WriteLine("bounds: {0},{1} to {2},{3}", left, top, right, bottom);
            Check(pad, pad.SignatureSaveAsFileEx(path, 96, 480, 240, 1, 3, 0x00800000, 0));
            Console.WriteLine("signature saved to {0}", path);
            Check(pad, pad.DeviceClose(0));
            return 0;
        }

        /// <summary>
        /// Any non-negative result passes, including positive counts. A negative result is turned
        /// into the control's error text and thrown, so Main never returns a failure code.
        /// </summary>
        private static void Check(AxSTPadCapt pad, int result)
        {
            if (result >= 0)
                return;
            string text = "";
            pad.ControlGetErrorString(ref text, result);
            throw new InvalidOperationException(text);
        }
    }
}
