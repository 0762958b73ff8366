/*
 * Exercises RSA key generation, signing, password protection and encryption of sign data, then PDF
 * loading, measuring and display, all through the wrapper. WithRecipientKey makes a key pair on
 * the second pad. It returns the public key as the XML bytes that Verifies loads and the private
 * key as the bytes of a file protected by that pad's device password, then leaves pad 0 open for
 * the test. Verifies checks a PKCS#1 signature over SHA-256 of the fixed document, so the document
 * must first reach the pad through RSASetHash.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using AxSTPadCaptLib;
using Stubs;
using Xunit;

namespace STPadCapt.Tests
{
    /// <summary>RSA signing and encryption, and PDF documents, through AxSTPadCapt on the sited stand-in.</summary>
    public class SigningAndDocumentTests
    {
        /// <summary>
        /// The fixed payload that RSASetHash receives and Verifies checks against.
        /// </summary>
        private static readonly byte[] document = Encoding.UTF8.GetBytes("The contract to sign.");

        /// <summary>Two pads; the second makes a key and saves it protected by its device password.</summary>
        private static Sited WithRecipientKey(out byte[] recipientPublic, out byte[] recipientKey)
        {
            // R2 is opened as index 1 and given device password "r2", which also protects the key
            // generated on it.
            Sited sited = new Sited(new SimulatedPad("R1", 1, 320, 160), new SimulatedPad("R2", 2, 320, 160));
            AxSTPadCapt pad = sited.Pad;
            pad.DeviceGetCount();
            pad.DeviceOpen(1);
            pad.DeviceSetPassword("device", "", "r2");
            Assert.Equal(0, pad.RSAGenerateSigningCertPw(1024, 365, "r2"));
            // Argument 0 returns the public part as XML bytes; argument 1 writes the
            // password-protected private key to a file, which is read back as bytes.
            recipientPublic = (byte[]) pad.RSASaveSigningCertAsStream(0);
            string file = Sited.TempFile("recipient.key");
            Assert.Equal(0, pad.RSASaveSigningCertAsFile(file, 1));
            recipientKey = File.ReadAllBytes(file);
            // Pad 1 is closed before pad 0 is opened, since only one pad can be open at a time.
            pad.DeviceClose(1);
            pad.DeviceOpen(0);
            return sited;
        }

        private static bool Verifies(byte[] publicKey, byte[] signature)
        {
            // The public key arrives as UTF-8 XML, the format FromXmlString reads.
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(Encoding.UTF8.GetString(publicKey));
                return rsa.VerifyData(document, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
        }

        [Fact]
        public void SignsAndEncryptsWithRSA()
        {
            byte[] recipientPublic, recipientKey;
            Sited sited = WithRecipientKey(out recipientPublic, out recipientKey);
            AxSTPadCapt pad = sited.Pad;
            // Pad 0 gets its own key; RSASetHash returns 32, the SHA-256 length, and the signature
            // verifies against pad 0's public key.
            Assert.Equal(0, pad.RSAGenerateSigningCert(1024, 365));
            Assert.Equal(32, pad.RSASetHash(document, 1, 0));
            Assert.True(Verifies((byte[]) pad.RSASaveSigningCertAsStream(0), (byte[]) pad.RSASign(0, 0, 0)));
            // A four-digit sign password is set with an empty old password and 3 as the third
            // argument, and signing with it then succeeds.
            pad.RSASignPasswordLength = 4;
            Assert.Equal(4, pad.RSASignPasswordLength);
            Assert.Equal(0, pad.RSASetSignPassword("1234", "", 3));
            Assert.NotNull(pad.RSASignPw(0, 0, 0, "1234"));
            // Loading R2's private key with its password makes the next signature verify against
            // R2's public key instead.
            Assert.Equal(0, pad.RSASetSigningCert(recipientKey, "r2"));
            Assert.Equal(0, pad.RSASetSigningCertPw(recipientKey, "r2", ""));
            Assert.True(Verifies(recipientPublic, (byte[]) pad.RSASign(0, 0, 0)));

            // A captured signature is encrypted to R2's public key, and the certificate id is 40
            // characters long.
            pad.SignatureStart();
            sited.Stroke(10, 10, 60, 40);
            pad.SignatureConfirm();
            Assert.Equal(0, pad.RSASetEncryptionCert(recipientPublic));
            Assert.Equal(0, pad.RSASetEncryptionCertPw(recipientPublic, ""));
            Assert.Equal(40, pad.RSAGetEncryptionCertId().Length);
            object encrypted = pad.RSAGetSignData(0);
            int extra = 0;
            // Decrypting with R2's private key and password returns the plain data and sets extra
            // to 32, the length of the document's SHA-256 hash, which RSAExtractExtraData returns
            // for 1; for 0 it gives null.
            object plain = pad.RSADecryptSignData(encrypted, recipientKey, "r2", ref extra);
            Assert.Equal(32, extra);
            using (SHA256 sha256 = SHA256.Create())
                Assert.Equal(sha256.ComputeHash(document), pad.RSAExtractExtraData(1, plain));
            Assert.Null(pad.RSAExtractExtraData(0, plain));

            // The display hash follows the display contents: it changes after DisplayErase and
            // matches across two calls with no change in between.
            byte[] shown = (byte[]) pad.RSACreateDisplayHash(1, 0);
            pad.DisplayErase();
            Assert.NotEqual(shown, pad.RSACreateDisplayHash(1, 0));
            // The hashed image keeps the 320 by 160 size of the display image it is built from.
            using (Bitmap image = Sited.Image(pad.RSACreateHashedImage(pad.DisplaySaveImageAsStream(1, 0), 0xFFFFFF, 2, 1)))
                Assert.Equal(new Size(320, 160), image.Size);
            Assert.Equal(pad.RSACreateDisplayHash(1, 0), pad.RSACreateDisplayHash(1, 0));
        }

        [Fact]
        public void WrongPasswordsAreRefused()
        {
            byte[] recipientPublic, recipientKey;
            Sited sited = WithRecipientKey(out recipientPublic, out recipientKey);
            AxSTPadCapt pad = sited.Pad;
            pad.RSAGenerateSigningCert(1024, 365);
            pad.RSASetHash(document, 1, 0);
            // With 2 as the third argument, a change with the wrong old password fails and a wrong
            // entry gives null; the right one still works once, but after two more wrong entries
            // even "1234" gives null.
            pad.RSASetSignPassword("1234", "", 2);
            Assert.Equal(STPadCaptStandIn.ErrPassword, pad.RSASetSignPassword("5678", "0000", 2));
            Assert.Null(pad.RSASignPw(0, 0, 0, "0000"));
            Assert.NotNull(pad.RSASignPw(0, 0, 0, "1234"));
            Assert.Null(pad.RSASignPw(0, 0, 0, "0000"));
            Assert.Null(pad.RSASignPw(0, 0, 0, "1111"));
            Assert.Null(pad.RSASignPw(0, 0, 0, "1234"));
            // Wrong passwords are refused both when loading the private key and when generating a
            // key.
            Assert.Equal(STPadCaptStandIn.ErrPassword, pad.RSASetSigningCert(recipientKey, "wrong"));
            Assert.Equal(STPadCaptStandIn.ErrPassword, pad.RSAGenerateSigningCertPw(1024, 365, "wrong"));
            pad.SignatureStart();
            sited.Stroke(10, 10, 60, 40);
            pad.SignatureConfirm();
            pad.RSASetEncryptionCert(recipientPublic);
            int extra = -1;
            // A failed decryption returns null and leaves extra at its sentinel, -1.
            Assert.Null(pad.RSADecryptSignData(pad.RSAGetSignData(0), recipientKey, "wrong", ref extra));
            Assert.Equal(-1, extra);
        }

        /// <summary>
        /// A minimal two-page PDF: page 1 takes the 595 by 842 MediaBox from its parent Pages node,
        /// and page 2 overrides it with 842 by 595.
        /// </summary>
        private static byte[] TwoPagePdf()
        {
            return Encoding.ASCII.GetBytes("%PDF-1.4\n"
                + "1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n"
                + "2 0 obj << /Type /Pages /Kids [3 0 R 4 0 R] /Count 2 /MediaBox [0 0 595 842] >> endobj\n"
                + "3 0 obj << /Type /Page /Parent 2 0 R >> endobj\n"
                + "4 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] >> endobj\n"
                + "trailer << /Root 1 0 R >>\n%%EOF\n");
        }

        [Fact]
        public void ShowsPdfPagesWithTheirImages()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            string path = Sited.TempFile("document.pdf");
            File.WriteAllBytes(path, TwoPagePdf());
            // PDFLoad takes either a path or the bytes and returns the page count.
            Assert.Equal(2, pad.PDFLoad(path, ""));
            Assert.Equal(2, pad.PDFLoad(TwoPagePdf(), ""));
            Assert.Equal(2, pad.PDFGetPageCount());
            // Pages count from 1. Unit 0 gives points, so the widths are 595 and 842; unit 2 gives
            // inches, 595 / 72; unit 1 gives millimetres, 842 × 25.4 / 72.
            Assert.Equal(595, pad.PDFGetWidth(1, 0));
            Assert.Equal(842, pad.PDFGetWidth(2, 0));
            Assert.Equal(595 / 72.0, pad.PDFGetHeight(2, 2), 6);
            Assert.Equal(842 * 25.4 / 72, pad.PDFGetHeight(1, 1), 6);

            string file = Sited.TempFile("blue.png");
            using (Bitmap blue = new Bitmap(30, 30))
            {
                using (Graphics graphics = Graphics.FromImage(blue))
                    graphics.Clear(Color.Blue);
                blue.Save(file, ImageFormat.Png);
            }
            // Image ids are positive and grow with each addition, and the handle of the
            // handle-based image appears in RecordedHandles.
            int id = pad.PDFAddImageFromFile(1, 20, 20, file);
            Assert.True(id > 0);
            Assert.True(pad.PDFAddImage(2, 0, 0, 0x55) > id);
            Assert.Equal(new[] { 0x55 }, sited.Pads.RecordedHandles);
            // A rect on page 1 is selected and page 1 is shown at scale 0.5; the blue image must
            // then cover between 300 and 500 display pixels.
            Assert.Equal(0, pad.PDFSelectRect(1, 0, 0, 100, 50, 1));
            Assert.Equal(0, pad.DisplaySetPDF(0, 0, 1, 0.5, 0));
            System.Func<Color, bool> isBlue = c => c.B > 200 && c.R < 80 && c.G < 80;
            Assert.InRange(Sited.Count(pad.DisplaySaveImageAsStream(1, 0), isBlue), 300, 500);
            Assert.True(sited.DisplayInk() > 0);
            // After the image is removed and the page is redrawn on an erased display, no blue
            // remains.
            Assert.Equal(0, pad.PDFRemoveImage(1, id));
            pad.DisplayErase();
            pad.DisplaySetPDF(0, 0, 1, 0.5, 0);
            Assert.Equal(0, Sited.Count(pad.DisplaySaveImageAsStream(1, 0), isBlue));
        }

        [Fact]
        public void PagesThatDoNotExistAreErrors()
        {
            Sited sited = Sited.Open();
            AxSTPadCapt pad = sited.Pad;
            // PDF calls made before any load fail with ErrNoDocument, and bytes that are not a PDF
            // give ErrData.
            Assert.Equal(STPadCaptStandIn.ErrNoDocument, pad.PDFGetPageCount());
            Assert.Equal(STPadCaptStandIn.ErrData, pad.PDFLoad(Encoding.ASCII.GetBytes("not a document"), ""));
            pad.PDFLoad(TwoPagePdf(), "");
            // Only pages 1 and 2 exist, so pages 0 and 3 give ErrPage for every call that takes a
            // page, and an unknown image id on a valid page gives ErrId.
            Assert.Equal(STPadCaptStandIn.ErrPage, pad.PDFGetWidth(3, 0));
            Assert.Equal(STPadCaptStandIn.ErrPage, pad.PDFGetHeight(0, 0));
            Assert.Equal(STPadCaptStandIn.ErrPage, pad.DisplaySetPDF(0, 0, 3, 1, 0));
            Assert.Equal(STPadCaptStandIn.ErrPage, pad.PDFSelectRect(3, 0, 0, 10, 10, 0));
            Assert.Equal(STPadCaptStandIn.ErrPage, pad.PDFAddImage(3, 0, 0, 1));
            Assert.Equal(STPadCaptStandIn.ErrId, pad.PDFRemoveImage(2, 999));
        }
    }
}
