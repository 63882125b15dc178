using UnityEngine;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace ValleRa
{
    /// <summary>
    /// Holds the licensing public key so that it does not sit in the code under an obvious name.
    /// </summary>
    public static class LicenceKey
    {
        /// <summary>
        /// Base64 encoded public key used to verify licence responses.
        /// </summary>
        public const string PublicKey="YOUR_LICENSE_PUBLIC_KEY";
    }
}
