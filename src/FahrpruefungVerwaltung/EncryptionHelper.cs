using System;
using System.Security.Cryptography;
using System.Text;

namespace FahrpruefungVerwaltung
{
    /// <summary>
    /// Encrypts names of files the program keeps hidden (DGS videos): AES with a key drawn from this
    /// installation's licence number, so the same name always gives the same encrypted name.
    /// </summary>
    public static class EncryptionHelper
    {
        /// <summary>The encrypted text as a file name (URL-safe Base64); empty when it fails.</summary>
        public static string EncpryptToString(string text)
        {
            try
            {
                using (Aes aes = Aes.Create())
                using (SHA256 sha = SHA256.Create())
                {
                    aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(InstanceSettings.Lizenznummer));
                    aes.IV = new byte[16];
                    byte[] klartext = Encoding.UTF8.GetBytes(text);
                    byte[] geheim = aes.CreateEncryptor().TransformFinalBlock(klartext, 0, klartext.Length);
                    return Convert.ToBase64String(geheim).TrimEnd('=').Replace('+', '-').Replace('/', '_');
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
