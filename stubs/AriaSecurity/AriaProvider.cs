// Stand-in for AriaSecurity.dll (not available here): ARIA-128 via BouncyCastle's AriaEngine, key configurable.
using System;
using System.Text;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace AriaSecurity
{
    /// <summary>
    /// Encrypts text with ARIA (block by block, UTF-8, zero padding) and writes it as hex. The
    /// padding comes back as '\0' from DecryptFromString; callers strip it. The key is the
    /// environment variable AM_ARIA_KEY, else DefaultKey (UTF-8, cut or zero-filled to 16 bytes).
    /// Values written by the original library can't be read with it.
    /// </summary>
    public class AriaProvider
    {
        public static string DefaultKey = "AccountManager";

        private readonly byte[] key;

        public AriaProvider() : this(Environment.GetEnvironmentVariable("AM_ARIA_KEY") ?? DefaultKey)
        {
        }

        public AriaProvider(string key)
        {
            this.key = new byte[16];
            byte[] k = Encoding.UTF8.GetBytes(key ?? string.Empty);
            Array.Copy(k, this.key, Math.Min(k.Length, this.key.Length));
        }

        public string EncryptToString(string plain)
        {
            byte[] data = Encoding.UTF8.GetBytes(plain ?? string.Empty);
            byte[] buf = new byte[Math.Max(16, (data.Length + 15) / 16 * 16)];
            Array.Copy(data, buf, data.Length);
            Process(true, buf);

            StringBuilder sb = new StringBuilder(buf.Length * 2);
            foreach (byte b in buf) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        public string DecryptFromString(string cipher)
        {
            if (string.IsNullOrEmpty(cipher))
                return string.Empty;
            if (cipher.Length % 32 != 0)
                throw new FormatException("ARIA: the text is not a whole number of hex blocks");

            byte[] buf = new byte[cipher.Length / 2];
            for (int i = 0; i < buf.Length; i++)
                buf[i] = Convert.ToByte(cipher.Substring(i * 2, 2), 16);
            Process(false, buf);
            return Encoding.UTF8.GetString(buf);
        }

        private void Process(bool encrypt, byte[] buf)
        {
            AriaEngine engine = new AriaEngine();
            engine.Init(encrypt, new KeyParameter(key));
            for (int off = 0; off < buf.Length; off += 16)
                engine.ProcessBlock(buf, off, buf, off);
        }
    }
}
