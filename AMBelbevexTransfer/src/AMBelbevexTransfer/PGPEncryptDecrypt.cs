using System;
using System.IO;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace AMBelbevexTransfer
{
    /// <summary>
    /// OpenPGP files of the firm banking exchange (BouncyCastle): transfer files are encrypted with
    /// the bank's public key before upload, received files are decrypted with the company's secret
    /// key and its passphrase. Key files are armored (.asc) or binary key rings.
    /// </summary>
    public class PGPEncryptDecrypt
    {
        public PGPEncryptDecrypt() { }

        /// <summary>
        /// Decrypts inputfile with the secret key in privateKeyLoc (unlocked by passPhrase) and
        /// writes the plain content to outputFile.
        /// </summary>
        public void Decrypt(string inputfile, string privateKeyLoc, string passPhrase, string outputFile)
        {
            using (Stream input = File.OpenRead(inputfile))
            using (Stream keyIn = File.OpenRead(privateKeyLoc))
            {
                PgpObjectFactory pgpF = new PgpObjectFactory(PgpUtilities.GetDecoderStream(input));
                PgpObject o = pgpF.NextPgpObject();
                // the first object might be a PGP marker packet.
                PgpEncryptedDataList enc = o as PgpEncryptedDataList ?? (PgpEncryptedDataList)pgpF.NextPgpObject();

                PgpSecretKeyRingBundle pgpSec = new PgpSecretKeyRingBundle(PgpUtilities.GetDecoderStream(keyIn));
                PgpPrivateKey sKey = null;
                PgpPublicKeyEncryptedData pbe = null;
                foreach (PgpPublicKeyEncryptedData pked in enc.GetEncryptedDataObjects())
                {
                    PgpSecretKey pgpSecKey = pgpSec.GetSecretKey(pked.KeyId);
                    if (pgpSecKey != null)
                    {
                        sKey = pgpSecKey.ExtractPrivateKey((passPhrase ?? "").ToCharArray());
                        pbe = pked;
                        break;
                    }
                }
                if (sKey == null)
                    throw new PgpException("Secret key for message not found.");

                using (Stream clear = pbe.GetDataStream(sKey))
                {
                    PgpObjectFactory plainFact = new PgpObjectFactory(clear);
                    PgpObject message = plainFact.NextPgpObject();
                    if (message is PgpCompressedData)
                    {
                        plainFact = new PgpObjectFactory(((PgpCompressedData)message).GetDataStream());
                        message = plainFact.NextPgpObject();
                    }
                    if (message is PgpOnePassSignatureList)
                        message = plainFact.NextPgpObject();

                    PgpLiteralData ld = message as PgpLiteralData;
                    if (ld == null)
                        throw new PgpException("Message is not a simple encrypted file.");

                    using (Stream fOut = File.Create(outputFile))
                        ld.GetInputStream().CopyTo(fOut);
                }

                if (pbe.IsIntegrityProtected() && !pbe.Verify())
                    throw new PgpException("Message failed integrity check.");
            }
        }

        /// <summary>
        /// Encrypts inputFile (zip-compressed literal data) for the first encryption key in
        /// publicKeyFile and writes it to outputFile, ASCII-armored when armor is set, with a
        /// modification detection code when withIntegrityCheck is set.
        /// </summary>
        public void EncryptFile(string inputFile, string outputFile, string publicKeyFile, bool armor, bool withIntegrityCheck)
        {
            PgpPublicKey encKey = ReadPublicKey(publicKeyFile);

            MemoryStream bOut = new MemoryStream();
            PgpCompressedDataGenerator comData = new PgpCompressedDataGenerator(CompressionAlgorithmTag.Zip);
            PgpUtilities.WriteFileToLiteralData(comData.Open(bOut), PgpLiteralData.Binary, new FileInfo(inputFile));
            comData.Close();
            byte[] bytes = bOut.ToArray();

            using (Stream fileOut = File.Create(outputFile))
            {
                Stream outputStream = armor ? new ArmoredOutputStream(fileOut) : fileOut;
                PgpEncryptedDataGenerator cPk = new PgpEncryptedDataGenerator(SymmetricKeyAlgorithmTag.Aes256, withIntegrityCheck, new SecureRandom());
                cPk.AddMethod(encKey);
                using (Stream cOut = cPk.Open(outputStream, bytes.Length))
                    cOut.Write(bytes, 0, bytes.Length);
                if (armor)
                    outputStream.Close();
            }
        }

        private PgpPublicKey ReadPublicKey(string publicKeyFile)
        {
            using (Stream keyIn = File.OpenRead(publicKeyFile))
            {
                PgpPublicKeyRingBundle pgpPub = new PgpPublicKeyRingBundle(PgpUtilities.GetDecoderStream(keyIn));
                foreach (PgpPublicKeyRing keyRing in pgpPub.GetKeyRings())
                    foreach (PgpPublicKey key in keyRing.GetPublicKeys())
                        if (key.IsEncryptionKey)
                            return key;
            }
            throw new ArgumentException("Can't find encryption key in key ring.");
        }
    }
}
