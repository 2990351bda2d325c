/*
 * Machine-bound values and a symmetric cipher for the settings databases and the secret codes.
 * HardwareId hashes the machine name joined with the processor count, so a machine named PC1 with
 * 4 processors hashes "PC14". DatabaseKey hashes that result again. DecryptString works in both
 * directions with one key string, and PrepareCode only inverts its flag.
 */
using System;
using System.Security.Cryptography;
using System.Text;

using Microsoft.VisualBasic.CompilerServices;
using QlmLicenseLib;

[StandardModule]
internal sealed class HardwareLicense
{
    internal static string HardwareId { get { return CryptoUtils.ComputeMd5Hash(Environment.MachineName + Environment.ProcessorCount); } }
    internal static string DatabaseKey { get { return CryptoUtils.ComputeSha256Hash(HardwareId); } }
    internal static bool IsLicensed { get { string message = string.Empty; return new LicenseChecker().IsValid(HardwareId, ref message); } }

    internal static string DecryptString(string text, string key, bool decrypt)
    {
        RijndaelManaged aes = new RijndaelManaged();
        // Key and IV both come from the one key string: SHA-256 gives 32 bytes and MD5 gives 16.
        // The same key and text therefore always give the same output.
        aes.Key = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(key));
        aes.IV = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(key));
        byte[] data = decrypt ? Convert.FromBase64String(text) : Encoding.UTF8.GetBytes(text);
        ICryptoTransform transform = decrypt ? aes.CreateDecryptor() : aes.CreateEncryptor();
        data = transform.TransformFinalBlock(data, 0, data.Length);
        return decrypt ? Encoding.UTF8.GetString(data) : Convert.ToBase64String(data);
    }

    internal static string PrepareCode(string text, bool encrypt, string key)
    {
        return DecryptString(text, key, !encrypt);
    }

    // The main window's closing step: while unlicensed, Help > Register's activation screen shows.
    internal static void pc()
    {
        // IsLicensed builds a new checker on every read, so each call to pc checks the licence
        // again.
        if (!IsLicensed)
            MyProjectHelper.GetForms().GetMainForm().GetRegisterMenuItem().PerformClick();
    }
}
