// Stands in for the pad's ActiveX control and its pads: PDF documents, with no renderer. Page
// count and sizes come from the document's own page entries; a page is drawn as a placeholder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Stubs
{
    public partial class STPadCaptStandIn
    {
        /// <summary>A page's size and selected rect in points; images keyed by id, with their place in points.</summary>
        private class PdfPage
        {
            public SizeF Size;
            public RectangleF Selected;
            public readonly Dictionary<int, KeyValuePair<Point, Bitmap>> Images = new Dictionary<int, KeyValuePair<Point, Bitmap>>();
        }

        /// <summary>nUnit 0 is points, 1 millimetres, 2 inches.</summary>
        private static readonly double[] pointsPerUnit = { 1, 72 / 25.4, 72 };

        private List<PdfPage> pdfPages;
        private int nextPdfImageId = 1;

        private static readonly Regex pdfObject = new Regex(@"\d+\s+\d+\s+obj\b(.*?)\bendobj", RegexOptions.Singleline);
        private static readonly Regex pdfMediaBox = new Regex(@"/MediaBox\s*\[\s*([-+\d.]+)\s+([-+\d.]+)\s+([-+\d.]+)\s+([-+\d.]+)\s*\]");

        private static SizeF? MediaBox(string entries)
        {
            Match box = pdfMediaBox.Match(entries);
            if (!box.Success)
                return null;
            double[] edges = new double[4];
            for (int i = 0; i < 4; i++)
                edges[i] = double.Parse(box.Groups[i + 1].Value, CultureInfo.InvariantCulture);
            return new SizeF((float) Math.Abs(edges[2] - edges[0]), (float) Math.Abs(edges[3] - edges[1]));
        }

        /// <summary>
        /// vaDocument is the document's bytes or its path. Each /Type /Page object is a page, with
        /// its own /MediaBox or that of the /Pages tree. An encrypted document needs a password.
        /// Returns the page count.
        /// </summary>
        public int PDFLoad(object vaDocument, string bstrPassword)
        {
            byte[] document = vaDocument as byte[];
            if (vaDocument is string)
            {
                try
                {
                    document = File.ReadAllBytes((string) vaDocument);
                }
                catch (Exception)
                {
                    return ErrFile;
                }
            }
            if (document == null)
                return ErrData;
            string text = Encoding.GetEncoding(28591).GetString(document);
            if (!text.StartsWith("%PDF-"))
                return ErrData;
            if (text.Contains("/Encrypt") && string.IsNullOrEmpty(bstrPassword))
                return ErrPassword;
            List<string> pageEntries = new List<string>();
            SizeF? treeSize = null;
            foreach (Match match in pdfObject.Matches(text))
            {
                string entries = match.Groups[1].Value;
                if (Regex.IsMatch(entries, @"/Type\s*/Pages\b"))
                    treeSize = treeSize ?? MediaBox(entries);
                else if (Regex.IsMatch(entries, @"/Type\s*/Page\b"))
                    pageEntries.Add(entries);
            }
            List<PdfPage> pages = new List<PdfPage>();
            foreach (string entries in pageEntries)
            {
                SizeF? size = MediaBox(entries) ?? treeSize;
                if (size == null)
                    return ErrData;
                pages.Add(new PdfPage { Size = size.Value });
            }
            if (pages.Count == 0)
                return ErrData;
            pdfPages = pages;
            return pages.Count;
        }

        public int PDFGetPageCount()
        {
            return pdfPages == null ? ErrNoDocument : pdfPages.Count;
        }

        /// <summary>Pages count from 1. The error is 0 when the page and unit exist, else a negative code.</summary>
        private PdfPage Page(int nPage, int nUnit, out int error)
        {
            error = pdfPages == null ? ErrNoDocument : nPage < 1 || nPage > pdfPages.Count ? ErrPage : nUnit < 0 || nUnit >= pointsPerUnit.Length ? ErrArgument : 0;
            return error == 0 ? pdfPages[nPage - 1] : null;
        }

        public double PDFGetWidth(int nPage, int nUnit)
        {
            int error;
            PdfPage page = Page(nPage, nUnit, out error);
            return page == null ? error : page.Size.Width / pointsPerUnit[nUnit];
        }

        public double PDFGetHeight(int nPage, int nUnit)
        {
            int error;
            PdfPage page = Page(nPage, nUnit, out error);
            return page == null ? error : page.Size.Height / pointsPerUnit[nUnit];
        }

        /// <summary>DisplaySetPDF shows this part of the page.</summary>
        public int PDFSelectRect(int nPage, double dLeft, double dTop, double dWidth, double dHeight, int nUnit)
        {
            int error;
            PdfPage page = Page(nPage, nUnit, out error);
            if (page == null)
                return error;
            if (dWidth <= 0 || dHeight <= 0)
                return ErrArgument;
            double factor = pointsPerUnit[nUnit];
            page.Selected = new RectangleF((float) (dLeft * factor), (float) (dTop * factor), (float) (dWidth * factor), (float) (dHeight * factor));
            return 0;
        }

        /// <summary>
        /// Draws the page (or its selected rect) as a placeholder at nXPos, nYPos, sized by dScale
        /// at the display's resolution: a framed white area with the page number and the images
        /// added from files in their places.
        /// </summary>
        public int DisplaySetPDF(int nXPos, int nYPos, int nPage, double dScale, int nOptions)
        {
            if (open == null)
                return ErrNoPad;
            int error;
            PdfPage page = Page(nPage, 0, out error);
            if (page == null)
                return error;
            if (dScale <= 0)
                return ErrArgument;
            RectangleF shown = page.Selected.IsEmpty ? new RectangleF(PointF.Empty, page.Size) : page.Selected;
            float pixels = (float) (dScale * open.Resolution / 72);
            RectangleF area = new RectangleF(nXPos, nYPos, shown.Width * pixels, shown.Height * pixels);
            using (Graphics graphics = DrawTarget())
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.FillRectangle(Brushes.White, area);
                graphics.SetClip(area);
                foreach (KeyValuePair<Point, Bitmap> image in page.Images.Values)
                    if (image.Value != null)
                        graphics.DrawImage(image.Value, nXPos + (image.Key.X - shown.X) * pixels, nYPos + (image.Key.Y - shown.Y) * pixels,
                            image.Value.Width * pixels, image.Value.Height * pixels);
                graphics.DrawString("Page " + nPage, font, Brushes.Gray, area, centred);
                graphics.ResetClip();
                graphics.DrawRectangle(Pens.Gray, area.X, area.Y, area.Width - 1, area.Height - 1);
            }
            return 0;
        }

        private int AddPdfImage(PdfPage page, int nLeft, int nTop, Bitmap image)
        {
            page.Images.Add(nextPdfImageId, new KeyValuePair<Point, Bitmap>(new Point(nLeft, nTop), image));
            return nextPdfImageId++;
        }

        /// <summary>Returns the image's id. The handle is recorded, never dereferenced.</summary>
        public int PDFAddImage(int nPage, int nLeft, int nTop, int nImageHandle)
        {
            int error;
            PdfPage page = Page(nPage, 0, out error);
            if (page == null)
                return error;
            RecordedHandles.Add(nImageHandle);
            return AddPdfImage(page, nLeft, nTop, null);
        }

        public int PDFAddImageFromFile(int nPage, int nLeft, int nTop, string bstrPath)
        {
            int error;
            PdfPage page = Page(nPage, 0, out error);
            if (page == null)
                return error;
            Bitmap image = Load(bstrPath);
            return image == null ? ErrFile : AddPdfImage(page, nLeft, nTop, image);
        }

        public int PDFRemoveImage(int nPage, int nId)
        {
            int error;
            PdfPage page = Page(nPage, 0, out error);
            if (page == null)
                return error;
            return page.Images.Remove(nId) ? 0 : ErrId;
        }
    }
}
