/*
 * Wraps ASP.NET Core Data Protection in one class that serves four protector interfaces and
 * encrypts strings and byte arrays. Decryption failures become null, empty or false results
 * instead of exceptions.
 */
using Microsoft.AspNetCore.DataProtection;
using System.Security.Cryptography;

namespace Brabenia.Domain.Security
{
    public class BrabeniaProtector : IBrabeniaProtector, IBrabeniaProtectorTransient, IBrabeniaProtectorScoped, IBrabeniaProtectorSingleton
    {
        private readonly IDataProtector _protector;

        public BrabeniaProtector(IDataProtectionProvider provider)
        {          
            // The purpose "brabenia" plus these sub-purposes form the protector's purpose chain.
            // Data protected under it can be unprotected only by a protector built with the same
            // chain and key ring, so changing any piece makes existing payloads unreadable.
            var coReleaseGuid = "{A00AD203-F942-4A5E-B275-754C3579E234}";
            var keyPieces = new[] { "bpm", "private", "internal", "data", coReleaseGuid};

            this._protector = provider.CreateProtector(
                purpose: "brabenia",
                subPurposes: keyPieces);
        }

        public string Protect(string plainText)
        {
            return _protector.Protect(plainText);
        }

        public byte[] Protect(byte[] plainText)
        {
            return _protector.Protect(plainText);
        }

        public string? Unprotect(string protectedData)
        {
            // Only CryptographicException is caught, and a string payload that fails maps to null.
            // Other exception types still propagate to the caller.
            try
            {
                return _protector.Unprotect(protectedData);
            }
            catch (CryptographicException)
            {                
                return null;
            }            
        }

        public byte[] Unprotect(byte[] protectedData)
        {
            try
            {
                return _protector.Unprotect(protectedData);
            }
            catch (CryptographicException)
            {
                return new byte[] { };
            }
        }     

        public bool TryUnprotect(string protectedData, out string? plainText)
        {
            // plainText is reset before the call, so it holds null (an empty array in the byte
            // overload) whenever false is returned.
            plainText = null;
            
            try
            {
                plainText = _protector.Unprotect(protectedData);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        public bool TryUnprotect(byte[] protectedData, out byte[] plainText)
        {
            plainText = new byte[] { };

            try
            {
                plainText = _protector.Unprotect(protectedData);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }
    }
}
