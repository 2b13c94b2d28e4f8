/*
 * Exercises KiwiSyslogAes through ISymmetricAlgorithm in this order: GenerateSalt, then Initialize
 * with a passphrase and salt, which returns the IV that Encrypt and Decrypt both take. A round
 * trip must give back the plaintext only when both the passphrase and the salt match.
 */
using NUnit.Framework;
using ValteMex.KiwiSyslog.WebAccess.Cryptography.Implementation;
using ValteMex.KiwiSyslog.WebAccess.Cryptography.Interfaces;

namespace LibraryTests
{
    [TestFixture]
    public class KiwiSyslogAesTests
    {
        /// <summary>
        /// Builds a fresh instance, so the result depends only on the passphrase, salt and IV given
        /// here and not on state left in the encrypting instance.
        /// </summary>
        private static string DecryptWith(string passphrase, string salt, string ciphertext, string iv)
        {
            ISymmetricAlgorithm aes = new KiwiSyslogAes();
            aes.Initialize(passphrase, salt);
            return aes.Decrypt(ciphertext, iv);
        }

        [Test]
        public void EncryptThenDecryptWithTheSamePassphraseAndSaltGivesBackThePlaintext()
        {
            ISymmetricAlgorithm aes = new KiwiSyslogAes();
            string salt = aes.GenerateSalt();
            string iv = aes.Initialize(aes.GetDBPassPhrase, salt);
            string ciphertext = aes.Encrypt("syslog secret", iv);
            Assert.That(ciphertext, Is.Not.EqualTo("syslog secret"));
            Assert.That(DecryptWith(aes.GetDBPassPhrase, salt, ciphertext, iv), Is.EqualTo("syslog secret"));
        }

        [Test]
        public void AnotherPassphraseOrSaltDoesNotDecrypt()
        {
            ISymmetricAlgorithm aes = new KiwiSyslogAes();
            string salt = aes.GenerateSalt();
            string iv = aes.Initialize("first", salt);
            string ciphertext = aes.Encrypt("syslog secret", iv);
            Assert.That(DecryptWith("second", salt, ciphertext, iv), Is.Not.EqualTo("syslog secret"));
            Assert.That(DecryptWith("first", aes.GenerateSalt(), ciphertext, iv), Is.Not.EqualTo("syslog secret"));
        }
    }
}
