// Stands in for the pad's ActiveX control and its pads: RSA signing and the encryption of the
// sign data, with System.Security.Cryptography in its plainest form.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Stubs
{
    /// <summary>
    /// The stand-in's key forms: a public key is the RSA key's XML (ToXmlString(false)) as UTF-8;
    /// a private key travels protected by a password: a 16-byte salt, a 16-byte IV, then the key's
    /// full XML encrypted with AES-256-CBC under the key that Rfc2898DeriveBytes(password, salt,
    /// 10000) derives. Hash algorithms: 0 SHA-1, 1 SHA-256, 2 SHA-512. Sign scheme 0 is PKCS #1 v1.5.
    /// </summary>
    public partial class STPadCaptStandIn
    {
        private static readonly string[] hashNames = { "SHA1", "SHA256", "SHA512" };

        private RSACryptoServiceProvider signingKey;
        private RSACryptoServiceProvider encryptionKey;
        private byte[] documentHash;
        private int documentHashAlgorithm;
        private string signPassword = "";
        private int signPasswordLength;
        private int maxWrongEntries, wrongEntries;

        private static HashAlgorithm CreateHash(int nAlgorithm)
        {
            return nAlgorithm >= 0 && nAlgorithm < hashNames.Length ? HashAlgorithm.Create(hashNames[nAlgorithm]) : null;
        }

        private static byte[] Bytes(object value)
        {
            string text = value as string;
            return text != null ? Encoding.UTF8.GetBytes(text) : value as byte[];
        }

        private static byte[] Concat(params byte[][] parts)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                foreach (byte[] part in parts)
                    stream.Write(part, 0, part.Length);
                return stream.ToArray();
            }
        }

        private static Aes PasswordAes(string password, byte[] salt, byte[] iv)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(password ?? "", salt, 10000))
                aes.Key = derived.GetBytes(32);
            aes.IV = iv;
            return aes;
        }

        private static byte[] Protect(RSACryptoServiceProvider key, string password)
        {
            byte[] salt = new byte[16], iv = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
                random.GetBytes(iv);
            }
            byte[] xml = Encoding.UTF8.GetBytes(key.ToXmlString(true));
            using (Aes aes = PasswordAes(password, salt, iv))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
                return Concat(salt, iv, encryptor.TransformFinalBlock(xml, 0, xml.Length));
        }

        /// <summary>Null when the data is not a protected key or the password does not open it.</summary>
        private static RSACryptoServiceProvider Unprotect(object vaCert, string password)
        {
            byte[] data = vaCert as byte[];
            if (data == null || data.Length <= 32)
                return null;
            try
            {
                byte[] salt = new byte[16], iv = new byte[16];
                Array.Copy(data, salt, 16);
                Array.Copy(data, 16, iv, 0, 16);
                using (Aes aes = PasswordAes(password, salt, iv))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return KeyFromXml(decryptor.TransformFinalBlock(data, 32, data.Length - 32));
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        private static RSACryptoServiceProvider KeyFromXml(byte[] xml)
        {
            if (xml == null)
                return null;
            RSACryptoServiceProvider key = new RSACryptoServiceProvider();
            try
            {
                key.FromXmlString(Encoding.UTF8.GetString(xml));
                return key;
            }
            catch (Exception)
            {
                key.Dispose();
                return null;
            }
        }

        private int CheckDevicePassword(string bstrDevicePassword)
        {
            if (open == null)
                return ErrNoPad;
            return (bstrDevicePassword ?? "") == open.DevicePassword ? 0 : ErrPassword;
        }

        /// <summary>Makes a new signing key of nKeyLen bits. The stand-in's keys are bare keys, not certificates, so nValidity has nothing to go into.</summary>
        public int RSAGenerateSigningCert(int nKeyLen, int nValidity)
        {
            if (open == null)
                return ErrNoPad;
            try
            {
                signingKey = new RSACryptoServiceProvider(nKeyLen);
                signingKey.ExportParameters(false);
            }
            catch (CryptographicException)
            {
                signingKey = null;
                return ErrArgument;
            }
            return 0;
        }

        public int RSAGenerateSigningCertPw(int nKeyLen, int nValidity, string bstrDevicePassword)
        {
            int check = CheckDevicePassword(bstrDevicePassword);
            return check != 0 ? check : RSAGenerateSigningCert(nKeyLen, nValidity);
        }

        /// <summary>Takes a private key in the protected form, with the password that protects it.</summary>
        public int RSASetSigningCert(object vaCert, string bstrPassword)
        {
            if (open == null)
                return ErrNoPad;
            RSACryptoServiceProvider key = Unprotect(vaCert, bstrPassword);
            if (key == null || key.PublicOnly)
                return ErrPassword;
            signingKey = key;
            return 0;
        }

        public int RSASetSigningCertPw(object vaCert, string bstrPassword, string bstrDevicePassword)
        {
            int check = CheckDevicePassword(bstrDevicePassword);
            return check != 0 ? check : RSASetSigningCert(vaCert, bstrPassword);
        }

        /// <summary>nType 0 gives the public key; 1 the key pair, protected by the pad's device password.</summary>
        public object RSASaveSigningCertAsStream(int nType)
        {
            if (open == null || signingKey == null)
                return null;
            if (nType == 0)
                return Encoding.UTF8.GetBytes(signingKey.ToXmlString(false));
            return nType == 1 ? Protect(signingKey, open.DevicePassword) : null;
        }

        public int RSASaveSigningCertAsFile(string bstrPath, int nType)
        {
            int error = open == null ? ErrNoPad : signingKey == null ? ErrNoKey : ErrArgument;
            return Write(bstrPath, (byte[]) RSASaveSigningCertAsStream(nType), error);
        }

        /// <summary>nOptions 0 hashes vaData with nAlgorithm; 1 takes vaData as that hash. Returns the hash's length.</summary>
        public int RSASetHash(object vaData, int nAlgorithm, int nOptions)
        {
            if (open == null)
                return ErrNoPad;
            byte[] data = Bytes(vaData);
            using (HashAlgorithm hash = CreateHash(nAlgorithm))
            {
                if (data == null || hash == null || (nOptions == 1 && data.Length != hash.HashSize / 8))
                    return ErrArgument;
                documentHash = nOptions == 1 ? (byte[]) data.Clone() : hash.ComputeHash(data);
            }
            documentHashAlgorithm = nAlgorithm;
            return documentHash.Length;
        }

        /// <summary>
        /// nHashValue 0 signs the hash that RSASetHash set; 1 signs the hash, with the same
        /// algorithm, of that hash followed by the signature's sign data, which binds the two.
        /// </summary>
        public object RSASign(int nScheme, int nHashValue, int nOptions)
        {
            if (open == null || signingKey == null || documentHash == null || nScheme != 0)
                return null;
            byte[] hash = documentHash;
            if (nHashValue == 1)
            {
                byte[] signData = (byte[]) SignatureGetSignData();
                if (signData == null)
                    return null;
                using (HashAlgorithm algorithm = CreateHash(documentHashAlgorithm))
                    hash = algorithm.ComputeHash(Concat(documentHash, signData));
            }
            else if (nHashValue != 0)
                return null;
            return signingKey.SignHash(hash, new HashAlgorithmName(hashNames[documentHashAlgorithm]), RSASignaturePadding.Pkcs1);
        }

        /// <summary>
        /// The old password must be given (empty when none is set), and the new one must have
        /// RSASignPasswordLength characters when that is above 0. After nMaxWrongEntries wrong
        /// passwords in a row (0: no limit), RSASignPw signs no more.
        /// </summary>
        public int RSASetSignPassword(string bstrNewPassword, string bstrOldPassword, int nMaxWrongEntries)
        {
            if (open == null)
                return ErrNoPad;
            if ((bstrOldPassword ?? "") != signPassword)
                return ErrPassword;
            if (bstrNewPassword == null || (signPasswordLength > 0 && bstrNewPassword.Length != signPasswordLength) || nMaxWrongEntries < 0)
                return ErrArgument;
            signPassword = bstrNewPassword;
            maxWrongEntries = nMaxWrongEntries;
            wrongEntries = 0;
            return 0;
        }

        public int RSASignPasswordLength
        {
            get { return signPasswordLength; }
            set
            {
                if (value < 0)
                    throw new ArgumentOutOfRangeException("value");
                signPasswordLength = value;
            }
        }

        /// <summary>RSASign behind the sign password: a wrong one gives null and counts against the limit.</summary>
        public object RSASignPw(int nScheme, int nHashValue, int nOptions, string bstrSignPassword)
        {
            if (open == null || (maxWrongEntries > 0 && wrongEntries >= maxWrongEntries))
                return null;
            if ((bstrSignPassword ?? "") != signPassword)
            {
                wrongEntries++;
                return null;
            }
            wrongEntries = 0;
            return RSASign(nScheme, nHashValue, nOptions);
        }

        /// <summary>Takes the public key (the stand-in's form) that RSAGetSignData encrypts for.</summary>
        public int RSASetEncryptionCert(object vaCert)
        {
            if (open == null)
                return ErrNoPad;
            RSACryptoServiceProvider key = KeyFromXml(Bytes(vaCert));
            if (key == null)
                return ErrData;
            encryptionKey = key;
            return 0;
        }

        public int RSASetEncryptionCertPw(object vaCert, string bstrDevicePassword)
        {
            int check = CheckDevicePassword(bstrDevicePassword);
            return check != 0 ? check : RSASetEncryptionCert(vaCert);
        }

        /// <summary>The SHA-1 of the encryption key's modulus and exponent, in hex; empty when none is set.</summary>
        public string RSAGetEncryptionCertId()
        {
            if (encryptionKey == null)
                return "";
            RSAParameters key = encryptionKey.ExportParameters(false);
            using (SHA1 sha1 = SHA1.Create())
                return BitConverter.ToString(sha1.ComputeHash(Concat(key.Modulus, key.Exponent))).Replace("-", "");
        }

        /// <summary>
        /// The signature's sign data with its extra data: the length and bytes of the sign data,
        /// the algorithm of the extra data (255 for none), the length and bytes of the extra data,
        /// which is the hash that RSASetHash set. With an encryption key set it is encrypted: the
        /// length and bytes of an AES-256 key encrypted with RSA-OAEP, the IV, then the data in AES-CBC.
        /// </summary>
        public object RSAGetSignData(int nOptions)
        {
            byte[] signData = (byte[]) SignatureGetSignData();
            if (signData == null)
                return null;
            byte[] extra = documentHash ?? new byte[0];
            byte[] plain = Concat(BitConverter.GetBytes(signData.Length), signData, new[] { documentHash == null ? (byte) 255 : (byte) documentHashAlgorithm },
                BitConverter.GetBytes(extra.Length), extra);
            if (encryptionKey == null)
                return plain;
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] key = encryptionKey.Encrypt(aes.Key, true);
                return Concat(BitConverter.GetBytes(key.Length), key, aes.IV, encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        /// <summary>Splits plain sign data into the algorithm and bytes of its extra data; false when it is not sign data.</summary>
        private static bool ReadExtraData(byte[] plain, out int algorithm, out byte[] extra)
        {
            algorithm = -1;
            extra = null;
            if (plain == null || plain.Length < 9)
                return false;
            int signLength = BitConverter.ToInt32(plain, 0);
            if (signLength < 0 || signLength > plain.Length - 9)
                return false;
            algorithm = plain[4 + signLength];
            int extraLength = BitConverter.ToInt32(plain, 5 + signLength);
            if (extraLength < 0 || extraLength != plain.Length - 9 - signLength)
                return false;
            extra = new byte[extraLength];
            Array.Copy(plain, 9 + signLength, extra, 0, extraLength);
            return true;
        }

        /// <summary>Decrypts with the matching private key (protected form) and its password; pnExtraData becomes the extra data's length.</summary>
        public object RSADecryptSignData(object vaEncrypted, object vaCert, string bstrPassword, ref int pnExtraData)
        {
            byte[] data = vaEncrypted as byte[];
            RSACryptoServiceProvider key = Unprotect(vaCert, bstrPassword);
            if (data == null || data.Length < 4 || key == null || key.PublicOnly)
                return null;
            try
            {
                int keyLength = BitConverter.ToInt32(data, 0);
                if (keyLength <= 0 || keyLength > data.Length - 20)
                    return null;
                byte[] encryptedKey = new byte[keyLength], iv = new byte[16];
                Array.Copy(data, 4, encryptedKey, 0, keyLength);
                Array.Copy(data, 4 + keyLength, iv, 0, 16);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = key.Decrypt(encryptedKey, true);
                    aes.IV = iv;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        byte[] plain = decryptor.TransformFinalBlock(data, 20 + keyLength, data.Length - 20 - keyLength);
                        int algorithm;
                        byte[] extra;
                        if (!ReadExtraData(plain, out algorithm, out extra))
                            return null;
                        pnExtraData = extra.Length;
                        return plain;
                    }
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        /// <summary>The extra data of plain sign data, when it was made with nHash2Algorithm; else null.</summary>
        public object RSAExtractExtraData(int nHash2Algorithm, object vaSignData)
        {
            int algorithm;
            byte[] extra;
            if (!ReadExtraData(vaSignData as byte[], out algorithm, out extra) || algorithm != nHash2Algorithm)
                return null;
            return extra;
        }

        private static byte[] Pixels(Bitmap image)
        {
            Rectangle all = new Rectangle(0, 0, image.Width, image.Height);
            BitmapData data = image.LockBits(all, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                byte[] pixels = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                return pixels;
            }
            finally
            {
                image.UnlockBits(data);
            }
        }

        /// <summary>The hash with nAlgorithm of the 32-bit ARGB pixels of store nSource (0: the display).</summary>
        public object RSACreateDisplayHash(int nAlgorithm, int nSource)
        {
            if (open == null || nSource < 0 || nSource >= open.Stores.Length)
                return null;
            using (HashAlgorithm hash = CreateHash(nAlgorithm))
                return hash == null ? null : hash.ComputeHash(Pixels(open.Stores[nSource]));
        }

        /// <summary>
        /// The image as a pad of type nModelType shows it: drawn from its top left on the pad's
        /// display size filled with clrBack, so that its display hash can be made off the pad.
        /// </summary>
        public object RSACreateHashedImage(object vaImageData, uint clrBack, int nModelType, int nFileType)
        {
            SimulatedPad model = pads.Find(p => p.Type == nModelType);
            byte[] data = vaImageData as byte[];
            if (model == null || data == null)
                return null;
            try
            {
                using (Bitmap image = new Bitmap(new MemoryStream(data)))
                using (Bitmap shown = new Bitmap(model.DisplayWidth, model.DisplayHeight))
                {
                    using (Graphics graphics = Graphics.FromImage(shown))
                    {
                        graphics.Clear(ColorTranslator.FromOle((int) clrBack));
                        graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                    }
                    return Encode(shown, nFileType);
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
