using System;
using System.Security.Cryptography;
using System.Text;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    internal static class MachineProfile
    {
        /// <summary>
        /// Hashes what the machine reports of itself, so the same machine gives the same id.
        /// </summary>
        internal static string GetHardwareId()
        {
            string profile = string.Join("|", Environment.MachineName, Environment.ProcessorCount, Environment.OSVersion);

            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(profile));
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
