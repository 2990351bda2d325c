using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class Utilities
{
    internal static DataSet PadSet = new DataSet();
    internal static DataSet HistorySet = new DataSet();
    internal static DataSet KeySet = new DataSet();
    internal static DataSet SessionSet = new DataSet();
    internal static string ApplicationDirectory = AppDomain.CurrentDomain.BaseDirectory;
    internal static short SelectedIndex;
    internal static ArrayList controlList = new ArrayList();
    internal static ArrayList savedList = new ArrayList();

    internal static void LoadDatabases()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Null when the text is not an even number of hex digits.
    /// </summary>
    internal static byte[] HexStringToBytes(string text)
    {
        if (text.Length % 2 != 0)
            return null;
        byte[] bytes = new byte[text.Length / 2];
        for (int i = 0; i < bytes.Length; i++)
        {
            if (!byte.TryParse(text.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                return null;
        }
        return bytes;
    }

    internal static string BytesToHexString(byte[] bytes)
    {
        return BitConverter.ToString(bytes).Replace("-", string.Empty);
    }

    internal static void ApplyDoubleBuffering(Control control)
    {
        typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
    }

    [StandardModule]
    internal sealed class OptionsStore
    {
        internal static string ev() { throw new NotImplementedException(); }
        internal static string ew() { throw new NotImplementedException(); }
        internal static string ex() { throw new NotImplementedException(); }
        internal static string fa() { throw new NotImplementedException(); }
        internal static string ey() { throw new NotImplementedException(); }
        internal static string fb() { throw new NotImplementedException(); }
        internal static string fc() { throw new NotImplementedException(); }
        internal static string fd() { throw new NotImplementedException(); }
        internal static string fe() { throw new NotImplementedException(); }
        internal static string ff() { throw new NotImplementedException(); }
        internal static string fg() { throw new NotImplementedException(); }
        internal static string fh() { throw new NotImplementedException(); }
        internal static string fi() { throw new NotImplementedException(); }
        internal static string GetDefaultCode() { throw new NotImplementedException(); }
    }
}

[StandardModule]
internal sealed class ValueConverter
{
    internal static bool ep(string value) { throw new NotImplementedException(); }
    internal static string es(bool value) { throw new NotImplementedException(); }
    internal static System.Drawing.Font eq(string value) { throw new NotImplementedException(); }
    internal static string et(System.Drawing.Font value) { throw new NotImplementedException(); }
    internal static System.Drawing.Color er(string value) { throw new NotImplementedException(); }
    internal static string eu(System.Drawing.Color value) { throw new NotImplementedException(); }
}
