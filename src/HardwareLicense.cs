using System;

using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class HardwareLicense
{
    internal static string HardwareId { get { throw new NotImplementedException(); } }
    internal static string os { get { throw new NotImplementedException(); } }
    internal static bool IsLicensed { get { throw new NotImplementedException(); } }

    internal static string DecryptString(string text, string key, bool decrypt) { throw new NotImplementedException(); }
    internal static string PrepareCode(string text, bool encrypt, string key) { throw new NotImplementedException(); }
    internal static void pc() { throw new NotImplementedException(); }
}
