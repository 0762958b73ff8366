using System;
using System.Drawing;
using System.IO;
using AxSTPadCaptLib;
using Stubs;
using Xunit;

namespace STPadCapt.Tests
{
    /// <summary>A real AxSTPadCapt with the stand-in sited by the host's part, as the example joins them.</summary>
    internal sealed class Sited
    {
        public readonly STPadCaptStandIn Pads;
        public readonly AxSTPadCapt Pad = new AxSTPadCapt();

        public Sited(params SimulatedPad[] pads)
        {
            Pads = new STPadCaptStandIn(pads);
            AxHostSite.Site(Pad, Pads);
        }

        /// <summary>One 320 by 160 pad, its sensor twice as fine as its display, found and opened.</summary>
        public static Sited Open()
        {
            Sited sited = new Sited(new SimulatedPad("A1", 1, 320, 160) { SensorWidth = 640, SensorHeight = 320 });
            Assert.Equal(1, sited.Pad.DeviceGetCount());
            Assert.Equal(0, sited.Pad.DeviceOpen(0));
            return sited;
        }

        /// <summary>A pen stroke through the points, then the pen lifted.</summary>
        public void Stroke(params int[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
                Pads.Pen(xy[i], xy[i + 1], 500);
            Pads.Pen(xy[xy.Length - 2], xy[xy.Length - 1], 0);
        }

        public static Bitmap Image(object data)
        {
            return new Bitmap(new MemoryStream((byte[]) data));
        }

        /// <summary>The pixels of the image (as given by the control) that match.</summary>
        public static int Count(object data, Func<Color, bool> match)
        {
            int count = 0;
            using (Bitmap image = Image(data))
                for (int y = 0; y < image.Height; y++)
                    for (int x = 0; x < image.Width; x++)
                        if (match(image.GetPixel(x, y)))
                            count++;
            return count;
        }

        public int DisplayInk()
        {
            return Count(Pad.DisplaySaveImageAsStream(1, 0), c => c.R < 200 || c.G < 200 || c.B < 200);
        }

        public static string TempFile(string name)
        {
            string directory = Path.Combine(Path.GetTempPath(), "STPadCaptTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            return Path.Combine(directory, name);
        }
    }
}
