/*
 * Contract for passphrase-keyed text encryption: call Initialize first, then Encrypt or Decrypt
 * with its returned IV.
 */
namespace ValteMex.KiwiSyslog.WebAccess.Cryptography.Interfaces
{
    public interface ISymmetricAlgorithm
    {
        string Initialize(string param, string salt);

        string Decrypt(string ciphertext, string iv);

        string Encrypt(string plaintext, string iv);

        string GenerateSalt();

        string GetDBPassPhrase { get; }
    }
}
