// Stands in for the pad's ActiveX control and its pads: the display and the pad's image stores,
// drawn into with System.Drawing, scrolling, and the standby images and slide show.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Stubs
{
    public partial class STPadCaptStandIn
    {
        private int target;
        private int shownStore;
        private Point scrollPos;
        private Rectangle overlayRect;
        private Font font = new Font(FontFamily.GenericSansSerif, 16, GraphicsUnit.Pixel);
        private Color fontColor = Color.Black;
        private int inkWidth = 2;
        private Color inkColor = Color.Black;
        private int scrollSpeed = 10;
        private int rotation;

        /// <summary>Store 0 is the display; stores 1 and up are the pad's image memory, at first of the display's size.</summary>
        private void OpenDisplay(bool erase)
        {
            if (open.Stores == null)
            {
                open.Stores = new Bitmap[Math.Max(1, open.StoreCount)];
                for (int i = 0; i < open.Stores.Length; i++)
                    open.Stores[i] = Blank(open.DisplayWidth, open.DisplayHeight);
            }
            else if (erase)
                using (Graphics graphics = Graphics.FromImage(open.Stores[0]))
                    graphics.Clear(Color.White);
            target = 0;
            shownStore = 0;
            scrollPos = Point.Empty;
            overlayRect = Rectangle.Empty;
        }

        private static Bitmap Blank(int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.Clear(Color.White);
            return bitmap;
        }

        private Graphics DrawTarget()
        {
            Graphics graphics = Graphics.FromImage(open.Stores[target]);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            return graphics;
        }

        private void Ink(Point from, Point to)
        {
            using (Graphics graphics = Graphics.FromImage(open.Stores[0]))
            using (Pen pen = new Pen(inkColor, inkWidth) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                graphics.DrawLine(pen, from, to);
        }

        public int DisplayWidth
        {
            get { return open == null ? 0 : open.DisplayWidth; }
            set { throw ReadOnly("DisplayWidth"); }
        }

        public int DisplayHeight
        {
            get { return open == null ? 0 : open.DisplayHeight; }
            set { throw ReadOnly("DisplayHeight"); }
        }

        public double DisplayResolution
        {
            get { return open == null ? 0 : open.Resolution; }
            set { throw ReadOnly("DisplayResolution"); }
        }

        public int DisplayRotation
        {
            get { return rotation; }
            set
            {
                if (value % 90 != 0)
                    throw new ArgumentOutOfRangeException("value", "The rotation is a multiple of 90 degrees.");
                rotation = value;
            }
        }

        /// <summary>The size of the current target; a store (not the display) can be resized, keeping what it holds.</summary>
        public int DisplayTargetWidth
        {
            get { return open == null ? 0 : open.Stores[target].Width; }
            set { ResizeTarget(value, DisplayTargetHeight); }
        }

        public int DisplayTargetHeight
        {
            get { return open == null ? 0 : open.Stores[target].Height; }
            set { ResizeTarget(DisplayTargetWidth, value); }
        }

        private void ResizeTarget(int width, int height)
        {
            if (open == null || target == 0)
                throw new InvalidOperationException("Only an open pad's stores can be resized.");
            if (width <= 0 || height <= 0)
                throw new ArgumentOutOfRangeException("value");
            Bitmap resized = Blank(width, height);
            using (Graphics graphics = Graphics.FromImage(resized))
                graphics.DrawImageUnscaled(open.Stores[target], 0, 0);
            open.Stores[target].Dispose();
            open.Stores[target] = resized;
        }

        public int DisplayScrollSpeed
        {
            get { return scrollSpeed; }
            set
            {
                if (value <= 0)
                    throw new ArgumentOutOfRangeException("value");
                scrollSpeed = value;
            }
        }

        /// <summary>nSize is in pixels; nOptions 1 is bold, 2 italic, 4 underlined.</summary>
        public int DisplaySetFont(string bstrName, int nSize, int nOptions)
        {
            if (nSize <= 0)
                return ErrArgument;
            font = new Font(bstrName ?? FontFamily.GenericSansSerif.Name, nSize, (FontStyle) (nOptions & 7), GraphicsUnit.Pixel);
            return 0;
        }

        public int DisplaySetFontColor(uint clrFont)
        {
            fontColor = ColorTranslator.FromOle((int) clrFont);
            return 0;
        }

        /// <summary>nAlignment 0 puts the text's left edge at nXPos, 1 its centre, 2 its right edge.</summary>
        private static StringFormat Format(int nAlignment)
        {
            StringAlignment[] alignments = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            return new StringFormat { Alignment = alignments[Math.Max(0, Math.Min(2, nAlignment))] };
        }

        public int DisplaySetText(int nXPos, int nYPos, int nAlignment, string bstrText)
        {
            if (open == null)
                return ErrNoPad;
            using (Graphics graphics = DrawTarget())
            using (Brush brush = new SolidBrush(fontColor))
                graphics.DrawString(bstrText ?? "", font, brush, nXPos, nYPos, Format(nAlignment));
            return 0;
        }

        /// <summary>
        /// Wraps the text in the rect. With nOptions 1 the font shrinks until the text fits; left
        /// out, nOptions is 0. Returns the font size the text was drawn at.
        /// </summary>
        public int DisplaySetTextInRect(int nLeft, int nTop, int nWidth, int nHeight, int nAlignment, string bstrText, object nOptions)
        {
            if (open == null)
                return ErrNoPad;
            int options = IsMissing(nOptions) ? 0 : Convert.ToInt32(nOptions);
            RectangleF rect = new RectangleF(nLeft, nTop, nWidth, nHeight);
            using (Graphics graphics = DrawTarget())
            using (Brush brush = new SolidBrush(fontColor))
            using (StringFormat format = Format(nAlignment))
            {
                Font drawn = font;
                while ((options & 1) != 0 && drawn.Size > 1 && graphics.MeasureString(bstrText ?? "", drawn, nWidth, format).Height > nHeight)
                    drawn = new Font(font.FontFamily, drawn.Size - 1, font.Style, GraphicsUnit.Pixel);
                graphics.DrawString(bstrText ?? "", drawn, brush, rect, format);
                return (int) drawn.Size;
            }
        }

        /// <summary>The handle is recorded, never dereferenced.</summary>
        public int DisplaySetImage(int nXPos, int nYPos, int nImageHandle)
        {
            if (open == null)
                return ErrNoPad;
            RecordedHandles.Add(nImageHandle);
            return 0;
        }

        private static Bitmap Load(string bstrPath)
        {
            try
            {
                using (Bitmap file = new Bitmap(bstrPath))
                    return new Bitmap(file);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public int DisplaySetImageFromFile(int nXPos, int nYPos, string bstrPath)
        {
            if (open == null)
                return ErrNoPad;
            using (Bitmap image = Load(bstrPath))
            {
                if (image == null)
                    return ErrFile;
                using (Graphics graphics = DrawTarget())
                    graphics.DrawImage(image, nXPos, nYPos, image.Width, image.Height);
            }
            return 0;
        }

        /// <summary>Later drawing goes into this store: 0 is the display. Returns the target.</summary>
        public int DisplaySetTarget(int nTarget)
        {
            if (open == null)
                return ErrNoPad;
            if (nTarget < 0 || nTarget >= open.Stores.Length)
                return ErrId;
            target = nTarget;
            return target;
        }

        /// <summary>Shows the store on the display from the scroll position, outside the overlay rect.</summary>
        public int DisplaySetImageFromStore(int nStoreId)
        {
            if (open == null)
                return ErrNoPad;
            if (nStoreId < 1 || nStoreId >= open.Stores.Length)
                return ErrId;
            shownStore = nStoreId;
            ScrollTo(scrollPos.X, scrollPos.Y);
            return 0;
        }

        private void ScrollTo(int x, int y)
        {
            Bitmap store = open.Stores[shownStore];
            scrollPos = new Point(Math.Max(0, Math.Min(x, store.Width - open.DisplayWidth)), Math.Max(0, Math.Min(y, store.Height - open.DisplayHeight)));
            if (shownStore == 0)
                return;
            using (Graphics graphics = Graphics.FromImage(open.Stores[0]))
            {
                if (!overlayRect.IsEmpty)
                    graphics.ExcludeClip(overlayRect);
                graphics.Clear(Color.White);
                graphics.DrawImageUnscaled(store, -scrollPos.X, -scrollPos.Y);
            }
        }

        private void ScrollBy(int dx, int dy)
        {
            Point before = scrollPos;
            ScrollTo(scrollPos.X + dx, scrollPos.Y + dy);
            if (scrollPos != before)
                Raise(sink => sink.DisplayScrollPosChanged(scrollPos.X, scrollPos.Y));
        }

        /// <summary>The position is kept within the shown store.</summary>
        public int DisplaySetScrollPos(int nXPos, int nYPos)
        {
            if (open == null)
                return ErrNoPad;
            ScrollTo(nXPos, nYPos);
            return 0;
        }

        public int DisplayGetScrollPos(ref int pnXPos, ref int pnYPos)
        {
            if (open == null)
                return ErrNoPad;
            pnXPos = scrollPos.X;
            pnYPos = scrollPos.Y;
            return 0;
        }

        /// <summary>Erases the current target; the display then shows no store.</summary>
        public int DisplayErase()
        {
            if (open == null)
                return ErrNoPad;
            using (Graphics graphics = Graphics.FromImage(open.Stores[target]))
                graphics.Clear(Color.White);
            if (target == 0)
                shownStore = 0;
            return 0;
        }

        public int DisplayEraseRect(int nLeft, int nTop, int nWidth, int nHeight)
        {
            if (open == null)
                return ErrNoPad;
            using (Graphics graphics = Graphics.FromImage(open.Stores[target]))
                graphics.FillRectangle(Brushes.White, nLeft, nTop, nWidth, nHeight);
            return 0;
        }

        /// <summary>What the display holds inside this rect stays when a store is shown or scrolled.</summary>
        public int DisplaySetOverlayRect(int nLeft, int nTop, int nWidth, int nHeight)
        {
            if (open == null)
                return ErrNoPad;
            overlayRect = nWidth > 0 && nHeight > 0 ? new Rectangle(nLeft, nTop, nWidth, nHeight) : Rectangle.Empty;
            return 0;
        }

        /// <summary>The pen that inks the display while a signature is captured.</summary>
        public int DisplayConfigPen(int nWidth, uint color)
        {
            if (nWidth <= 0)
                return ErrArgument;
            inkWidth = nWidth;
            inkColor = ColorTranslator.FromOle((int) color);
            return 0;
        }

        /// <summary>nOptions is the store to give: 0 is the display.</summary>
        public object DisplaySaveImageAsStream(int nFileType, int nOptions)
        {
            if (open == null || nOptions < 0 || nOptions >= open.Stores.Length)
                return null;
            return Encode(open.Stores[nOptions], nFileType);
        }

        public int DisplaySaveImageAsFile(string bstrPath, int nFileType, int nOptions)
        {
            int error = open == null ? ErrNoPad : nOptions < 0 || nOptions >= open.Stores.Length ? ErrId : ErrArgument;
            return Write(bstrPath, (byte[]) DisplaySaveImageAsStream(nFileType, nOptions), error);
        }

        /// <summary>
        /// The plain forms make this the one standby image; the Ex forms add it to the slides with
        /// its duration in ms. The slide show then shows every slide in order. Returns the slide count.
        /// </summary>
        private int SetStandby(byte[] slide, int duration, bool add)
        {
            if (open == null)
                return ErrNoPad;
            if (duration < 0)
                return ErrArgument;
            if (!add)
            {
                open.StandbySlides.Clear();
                open.StandbyDurations.Clear();
            }
            open.StandbySlides.Add(slide);
            open.StandbyDurations.Add(duration);
            open.SlideShowOrder = new int[open.StandbySlides.Count];
            for (int i = 0; i < open.SlideShowOrder.Length; i++)
                open.SlideShowOrder[i] = i;
            open.SlideShowDurations = open.StandbyDurations.ToArray();
            return open.StandbySlides.Count;
        }

        private int SetStandbyHandle(int nImageHandle, int nDuration, bool add)
        {
            if (open == null)
                return ErrNoPad;
            RecordedHandles.Add(nImageHandle);
            // The slide kept for a handle is the handle's four bytes, not the image, so
            // DisplayGetStandbyId hashes the handle's value. The pad control instead keeps the
            // image itself as the standby image.
            return SetStandby(BitConverter.GetBytes(nImageHandle), nDuration, add);
        }

        /// <summary>The file is drawn at the display's size; the slide is that drawing.</summary>
        private int SetStandbyFile(string bstrPath, int nDuration, bool add)
        {
            if (open == null)
                return ErrNoPad;
            using (Bitmap image = Load(bstrPath))
            {
                if (image == null)
                    return ErrFile;
                using (Bitmap slide = Blank(open.DisplayWidth, open.DisplayHeight))
                {
                    using (Graphics graphics = Graphics.FromImage(slide))
                        graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                    return SetStandby(Encode(slide, 1), nDuration, add);
                }
            }
        }

        public int DisplaySetStandbyImage(int nImageHandle)
        {
            return SetStandbyHandle(nImageHandle, 0, false);
        }

        public int DisplaySetStandbyImageEx(int nImageHandle, int nDuration)
        {
            return SetStandbyHandle(nImageHandle, nDuration, true);
        }

        public int DisplaySetStandbyImageFromFile(string bstrPath)
        {
            return SetStandbyFile(bstrPath, 0, false);
        }

        public int DisplaySetStandbyImageFromFileEx(string bstrPath, int nDuration)
        {
            return SetStandbyFile(bstrPath, nDuration, true);
        }

        private static int[] ParseList(string bstrList)
        {
            string[] items = (bstrList ?? "").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int[] values = new int[items.Length];
            for (int i = 0; i < items.Length; i++)
                if (!int.TryParse(items[i], out values[i]))
                    return null;
            return values;
        }

        /// <summary>order lists slide numbers (0 is the first standby image), as ParseList reads them from a list separated by ';'.</summary>
        private int ConfigSlideShow(int[] order, int[] durations)
        {
            if (open == null)
                return ErrNoPad;
            if (order == null || durations == null || order.Length == 0 || durations.Length != order.Length || Array.Exists(durations, d => d < 0))
                return ErrArgument;
            if (Array.Exists(order, slide => slide < 0 || slide >= open.StandbySlides.Count))
                return ErrId;
            open.SlideShowOrder = order;
            open.SlideShowDurations = durations;
            return order.Length;
        }

        public int DisplayConfigSlideShow(string bstrSlideList, int nDuration)
        {
            int[] order = ParseList(bstrSlideList);
            return ConfigSlideShow(order, order == null ? null : Array.ConvertAll(order, slide => nDuration));
        }

        public int DisplayConfigSlideShowEx(string bstrSlideList, string bstrDurationList)
        {
            return ConfigSlideShow(ParseList(bstrSlideList), ParseList(bstrDurationList));
        }

        /// <summary>The id is a hash of the standby slides and the slide show, so it changes with either.</summary>
        public int DisplayGetStandbyId(ref string pbstrId)
        {
            if (open == null)
                return ErrNoPad;
            if (open.StandbySlides.Count == 0)
                return ErrId;
            using (MemoryStream stream = new MemoryStream())
            using (SHA1 sha1 = SHA1.Create())
            {
                foreach (byte[] slide in open.StandbySlides)
                    stream.Write(slide, 0, slide.Length);
                byte[] show = Encoding.ASCII.GetBytes(string.Join(",", open.SlideShowOrder) + "/" + string.Join(",", open.SlideShowDurations));
                stream.Write(show, 0, show.Length);
                pbstrId = BitConverter.ToString(sha1.ComputeHash(stream.ToArray())).Replace("-", "");
            }
            return 0;
        }
    }
}
