// Stands in for the pad's ActiveX control and its pads: capturing a signature and giving it back
// as an image, as bounds, and as sign data in the stand-in's own serialised form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Stubs
{
    public partial class STPadCaptStandIn
    {
        private readonly List<PenPoint> points = new List<PenPoint>();
        private bool capturing;
        private bool secureMode;
        private int captureStart;
        private DateTime captureTime;
        /// <summary>The part of the sensor the signature was captured in, in sensor units.</summary>
        private Rectangle signRegion;
        private Bitmap displayBeforeCapture;

        public bool SignatureState
        {
            get { return capturing; }
            set
            {
                if (value)
                    SignatureStart();
                else
                    SignatureStop();
            }
        }

        public int SignatureStart()
        {
            if (open == null)
                return ErrNoPad;
            Rectangle rect = SignArea;
            signRegion = new Rectangle(rect.X * open.SensorWidth / open.DisplayWidth, rect.Y * open.SensorHeight / open.DisplayHeight,
                rect.Width * open.SensorWidth / open.DisplayWidth, rect.Height * open.SensorHeight / open.DisplayHeight);
            displayBeforeCapture = new Bitmap(open.Stores[0]);
            points.Clear();
            captureStart = clock;
            captureTime = DateTime.Now;
            capturing = true;
            return 0;
        }

        /// <summary>Discards the points and the ink so far; the capture goes on.</summary>
        public int SignatureRetry()
        {
            if (!capturing)
                return ErrNotCapturing;
            points.Clear();
            EraseInk();
            captureStart = clock;
            return 0;
        }

        /// <summary>Ends the capture and keeps the points; returns their number.</summary>
        public int SignatureConfirm()
        {
            if (!capturing)
                return ErrNotCapturing;
            capturing = false;
            return points.Count;
        }

        /// <summary>Ends the capture and keeps the points; returns their number.</summary>
        public int SignatureStop()
        {
            return SignatureConfirm();
        }

        /// <summary>Ends the capture and discards the points. The ink is erased unless nErase is given as 0; left out, it is erased.</summary>
        public int SignatureCancel(object nErase)
        {
            if (!capturing)
                return ErrNotCapturing;
            capturing = false;
            points.Clear();
            if (IsMissing(nErase) || Convert.ToInt32(nErase) != 0)
                EraseInk();
            return 0;
        }

        /// <summary>In secure mode the pen points are not reported while they are captured.</summary>
        public int SignatureSetSecureMode(bool bEnable)
        {
            if (open == null)
                return ErrNoPad;
            secureMode = bEnable;
            return 0;
        }

        private void EraseInk()
        {
            using (Graphics graphics = Graphics.FromImage(open.Stores[0]))
                graphics.DrawImageUnscaled(displayBeforeCapture, 0, 0);
        }

        /// <summary>nFileType 0 is BMP and 1 is PNG; other types give null.</summary>
        private static byte[] Encode(Image image, int nFileType)
        {
            if (nFileType != 0 && nFileType != 1)
                return null;
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, nFileType == 0 ? ImageFormat.Bmp : ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private static int Write(string bstrPath, byte[] data, int errorCode)
        {
            if (data == null)
                return errorCode;
            try
            {
                File.WriteAllBytes(bstrPath, data);
                return 0;
            }
            catch (Exception)
            {
                return ErrFile;
            }
        }

        private bool HasSignature
        {
            get { return points.Exists(p => p.Pressure > 0); }
        }

        /// <summary>
        /// Draws the strokes of the signature region scaled to width by height, on white, with the
        /// capture time at the bottom when asked; nResolution becomes the image's dots per inch.
        /// </summary>
        private byte[] RenderSignature(int nResolution, int nWidth, int nHeight, bool bTimeStamp, int nFileType, int nPenWidth, Color color)
        {
            if (!HasSignature || nWidth <= 0 || nHeight <= 0)
                return null;
            using (Bitmap image = new Bitmap(nWidth, nHeight))
            {
                if (nResolution > 0)
                    image.SetResolution(nResolution, nResolution);
                using (Graphics graphics = Graphics.FromImage(image))
                using (Pen pen = new Pen(color, Math.Max(1, nPenWidth)) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                {
                    graphics.Clear(Color.White);
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    float scaleX = (float) nWidth / signRegion.Width, scaleY = (float) nHeight / signRegion.Height;
                    for (int i = 1; i < points.Count; i++)
                        if (points[i].Pressure > 0 && points[i - 1].Pressure > 0)
                            graphics.DrawLine(pen, (points[i - 1].X - signRegion.X) * scaleX, (points[i - 1].Y - signRegion.Y) * scaleY,
                                (points[i].X - signRegion.X) * scaleX, (points[i].Y - signRegion.Y) * scaleY);
                    if (bTimeStamp)
                        using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(6, nHeight / 12), GraphicsUnit.Pixel))
                            graphics.DrawString(captureTime.ToString("yyyy-MM-dd HH:mm:ss"), font, Brushes.Gray, 2, nHeight - font.Height - 2);
                }
                return Encode(image, nFileType);
            }
        }

        private int SignatureError()
        {
            return !HasSignature ? ErrNoSignature : ErrArgument;
        }

        /// <summary>Renders at the size of the signature region in sensor units, with the display's pen colour.</summary>
        public object SignatureSaveAsStream(int nResolution, bool bTimeStamp, int nFileType, int nPenWidth)
        {
            return RenderSignature(nResolution, signRegion.Width, signRegion.Height, bTimeStamp, nFileType, nPenWidth > 0 ? nPenWidth : ControlPenWidth, inkColor);
        }

        public int SignatureSaveAsFile(string bstrPath, int nResolution, bool bTimeStamp, int nFileType, int nPenWidth)
        {
            return Write(bstrPath, (byte[]) SignatureSaveAsStream(nResolution, bTimeStamp, nFileType, nPenWidth), SignatureError());
        }

        /// <summary>Renders at nWidth by nHeight with penColor; nOptions bit 1 adds the capture time.</summary>
        public object SignatureSaveAsStreamEx(int nResolution, int nWidth, int nHeight, int nFileType, int nPenWidth, uint penColor, int nOptions)
        {
            return RenderSignature(nResolution, nWidth, nHeight, (nOptions & 1) != 0, nFileType, nPenWidth, ColorTranslator.FromOle((int) penColor));
        }

        public int SignatureSaveAsFileEx(string bstrPath, int nResolution, int nWidth, int nHeight, int nFileType, int nPenWidth, uint penColor, int nOptions)
        {
            return Write(bstrPath, (byte[]) SignatureSaveAsStreamEx(nResolution, nWidth, nHeight, nFileType, nPenWidth, penColor, nOptions), SignatureError());
        }

        /// <summary>The bounds of the strokes in sensor units; nOptions 1 gives them relative to the signature region.</summary>
        public int SignatureGetBounds(ref short pnLeft, ref short pnTop, ref short pnRight, ref short pnBottom, int nOptions)
        {
            List<PenPoint> down = points.FindAll(p => p.Pressure > 0);
            if (down.Count == 0)
                return ErrNoSignature;
            int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
            foreach (PenPoint point in down)
            {
                left = Math.Min(left, point.X);
                top = Math.Min(top, point.Y);
                right = Math.Max(right, point.X);
                bottom = Math.Max(bottom, point.Y);
            }
            Point origin = nOptions == 1 ? signRegion.Location : Point.Empty;
            pnLeft = (short) (left - origin.X);
            pnTop = (short) (top - origin.Y);
            pnRight = (short) (right - origin.X);
            pnBottom = (short) (bottom - origin.Y);
            return 0;
        }

        public int SignatureScaleToDisplay(int nSensorValue)
        {
            if (open == null)
                return ErrNoPad;
            return nSensorValue * open.DisplayWidth / open.SensorWidth;
        }

        /// <summary>
        /// The stand-in's sign data: the signature region (left, top, width, height), the number of
        /// points, then each point's x, y, pressure and time, all as little-endian ints.
        /// </summary>
        public object SignatureGetSignData()
        {
            if (!HasSignature)
                return null;
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                foreach (int value in new[] { signRegion.X, signRegion.Y, signRegion.Width, signRegion.Height, points.Count })
                    writer.Write(value);
                foreach (PenPoint point in points)
                    foreach (int value in new[] { point.X, point.Y, point.Pressure, point.Time })
                        writer.Write(value);
                return stream.ToArray();
            }
        }

        /// <summary>Setting it loads a signature back from sign data, as SignatureGetSignData gave it.</summary>
        public object SignatureSignData
        {
            get { return SignatureGetSignData(); }
            set
            {
                byte[] data = value as byte[];
                if (data == null || data.Length < 20)
                    throw new ArgumentException("Not sign data.", "value");
                using (BinaryReader reader = new BinaryReader(new MemoryStream(data)))
                {
                    Rectangle region = new Rectangle(reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32());
                    int count = reader.ReadInt32();
                    if (region.Width <= 0 || region.Height <= 0 || count < 0 || data.Length != 20 + count * 16)
                        throw new ArgumentException("Not sign data.", "value");
                    points.Clear();
                    for (int i = 0; i < count; i++)
                        points.Add(new PenPoint { X = reader.ReadInt32(), Y = reader.ReadInt32(), Pressure = reader.ReadInt32(), Time = reader.ReadInt32() });
                    signRegion = region;
                    capturing = false;
                }
            }
        }

        /// <summary>
        /// A signature record in the stand-in's plain form of the ISO layout: "SDI\0", the version
        /// "010\0", the record's length, the number of points, each point's x, y, pressure and time
        /// as big-endian 16-bit values, then the number of custom data blocks and their bytes.
        /// </summary>
        public object SignatureGetIsoData(int nOptions, object vaCustomData, int nCustomDataBlocks)
        {
            byte[] custom = vaCustomData as byte[] ?? new byte[0];
            if (!HasSignature || nCustomDataBlocks < 0 || (nCustomDataBlocks > 0 && custom.Length == 0))
                return null;
            List<byte> record = new List<byte>();
            Action<int> write16 = value => { record.Add((byte) (value >> 8)); record.Add((byte) value); };
            record.AddRange(new byte[] { (byte) 'S', (byte) 'D', (byte) 'I', 0, (byte) '0', (byte) '1', (byte) '0', 0, 0, 0, 0, 0 });
            write16(points.Count);
            foreach (PenPoint point in points)
                foreach (int value in new[] { point.X, point.Y, point.Pressure, point.Time })
                    write16(value);
            write16(nCustomDataBlocks);
            if (nCustomDataBlocks > 0)
                record.AddRange(custom);
            byte[] result = record.ToArray();
            for (int i = 0; i < 4; i++)
                result[8 + i] = (byte) (result.Length >> (24 - 8 * i));
            return result;
        }
    }
}
