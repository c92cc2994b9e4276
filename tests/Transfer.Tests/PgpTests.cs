/*
 * Round-trips files through PGPEncryptDecrypt with an RSA key pair that each test instance
 * generates into its own temporary folder. The constructor writes an armored public key and a
 * passphrase-protected armored secret key. EncryptFile takes the public key file, and Decrypt
 * takes the secret key file with the passphrase. The tests cover armored and binary output, a
 * wrong passphrase and a file encrypted for another key. Dispose deletes the folder together with
 * everything the tests wrote into it.
 */
using System;
using System.IO;
using AMBelbevexTransfer;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Xunit;

namespace TransferTests
{
    /// <summary>
    /// A transfer file is encrypted with the bank's public key as frmTransferMoney does it, and read
    /// back as InquiryHistory reads received files: secret key file + passphrase.
    /// </summary>
    public class PgpTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and its own
        /// keys.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "pgp-" + Guid.NewGuid().ToString("N"));
        readonly string pubKey, secKey;
        const string PassPhrase = "receive-pp";

        public PgpTests()
        {
            Directory.CreateDirectory(dir);
            pubKey = Path.Combine(dir, "X01_PubKey.asc");
            secKey = Path.Combine(dir, "X01_SecretKey.asc");
            WriteKeyPair(pubKey, secKey, PassPhrase);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        // A key pair as the bank hands it out: armored public key and passphrase-locked secret key.
        static void WriteKeyPair(string pub, string sec, string pass)
        {
            RsaKeyPairGenerator kpg = new RsaKeyPairGenerator();
            // Public exponent 65537, a 1024-bit modulus and a certainty of 12 for the prime tests.
            kpg.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), new SecureRandom(), 1024, 12));
            AsymmetricCipherKeyPair kp = kpg.GenerateKeyPair();
            PgpKeyPair pair = new PgpKeyPair(PublicKeyAlgorithmTag.RsaGeneral, kp, DateTime.UtcNow);
            // The secret key is locked with AES-256 under the passphrase; the true argument
            // selects a SHA-1 checksum, and "bank" is the key's user id.
            PgpSecretKey key = new PgpSecretKey(PgpSignature.DefaultCertification, pair, "bank", SymmetricKeyAlgorithmTag.Aes256,
                pass.ToCharArray(), true, null, null, new SecureRandom());
            using (Stream s = File.Create(sec)) using (ArmoredOutputStream a = new ArmoredOutputStream(s)) key.Encode(a);
            // The public key is taken from the secret key just written, so the two files always
            // form a matching pair.
            using (Stream s = File.Create(pub)) using (ArmoredOutputStream a = new ArmoredOutputStream(s)) key.PublicKey.Encode(a);
        }

        [Fact]
        public void TransferFile_EncryptedForTheBank_DecryptsToTheSameContent()
        {
            string plain = Path.Combine(dir, "S_100_X01_VN_251215_001");
            string content = "H VN20251215120000100100 X01       \r\nD0001100" + new string(' ', 20) + "Nguyễn Văn A\r\nT00011000";
            File.WriteAllText(plain, content);
            // The encrypted file's name is the plain name plus the extension the program uses for
            // it.
            string enc = plain + AMServerConfig.ExtensionFile;

            // With both flags true the output is armored, as the next assertion checks.
            new PGPEncryptDecrypt().EncryptFile(plain, enc, pubKey, true, true);

            string armored = File.ReadAllText(enc);
            Assert.StartsWith("-----BEGIN PGP MESSAGE-----", armored);
            // Plain text such as the header's X01_VN must not show through in the output.
            Assert.DoesNotContain("X01_VN", armored);

            string back = Path.Combine(dir, "back");
            new PGPEncryptDecrypt().Decrypt(enc, secKey, PassPhrase, back);
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(back));
        }

        [Fact]
        public void BinaryWithoutIntegrityCheck_AlsoRoundTrips()
        {
            string plain = Path.Combine(dir, "R_401_X01");
            File.WriteAllBytes(plain, new byte[] { 0, 1, 2, 250, 13, 10 });
            string enc = plain + ".pgp";
            new PGPEncryptDecrypt().EncryptFile(plain, enc, pubKey, false, false);
            // A first byte other than '-' shows the output is binary and has no armor header.
            Assert.NotEqual((byte)'-', File.ReadAllBytes(enc)[0]);

            string back = Path.Combine(dir, "R_401_X01.out");
            new PGPEncryptDecrypt().Decrypt(enc, secKey, PassPhrase, back);
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(back));
        }

        [Fact]
        public void WrongPassPhrase_IsRefused()
        {
            string plain = Path.Combine(dir, "R_100_X01");
            File.WriteAllText(plain, "data");
            new PGPEncryptDecrypt().EncryptFile(plain, plain + ".asc", pubKey, true, true);
            // ThrowsAny also accepts subclasses of PgpException.
            Assert.ThrowsAny<PgpException>(() => new PGPEncryptDecrypt().Decrypt(plain + ".asc", secKey, "wrong", Path.Combine(dir, "out")));
        }

        [Fact]
        public void FileForAnotherKey_IsRefused()
        {
            string otherPub = Path.Combine(dir, "other_PubKey.asc"), otherSec = Path.Combine(dir, "other_SecretKey.asc");
            WriteKeyPair(otherPub, otherSec, "x");
            string plain = Path.Combine(dir, "R_103_X01");
            File.WriteAllText(plain, "data");
            new PGPEncryptDecrypt().EncryptFile(plain, plain + ".asc", otherPub, true, true);
            // The message was encrypted to otherPub, so secKey holds no key that matches it.
            PgpException ex = Assert.ThrowsAny<PgpException>(() => new PGPEncryptDecrypt().Decrypt(plain + ".asc", secKey, PassPhrase, Path.Combine(dir, "out")));
            Assert.Contains("Secret key", ex.Message);
        }
    }
}
