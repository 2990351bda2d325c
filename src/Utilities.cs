/*
 * Process-wide state and helpers shared by the forms. LoadDatabases fills the DataSets at start,
 * and other code reads them by table name. The program folder always carries one trailing
 * separator. Hex helpers serve the cipher block, and OptionsStore holds the string each setting
 * falls back to. ValueConverter turns those strings into booleans, fonts and colours with the
 * invariant culture, and back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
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
    /// <summary>
    /// TrimEnd followed by one separator leaves exactly one. File names such as List1.mdb can then
    /// be appended by plain concatenation, whether or not the base directory already ended in a
    /// separator.
    /// </summary>
    internal static string ApplicationDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
    internal static short SelectedIndex;
    internal static ArrayList controlList = new ArrayList();
    internal static ArrayList savedList = new ArrayList();

    /// <summary>
    /// On the first start, makes List1.mdb (the settings row and the secret codes) and Keys.mdb
    /// (the keyed rows that RowLookup reads, URLs kept as HardwareLicense.DecryptString reads
    /// them back); on every start, fills the data sets from them.
    /// </summary>
    internal static void LoadDatabases()
    {
        string padPath = ApplicationDirectory + "List1.mdb";
        string keyPath = ApplicationDirectory + "Keys.mdb";
        // The password depends on HardwareId, so a machine with another name or processor count
        // derives a different password.
        string password = HardwareLicense.DatabaseKey.Substring(0, 16);
        // Each file is created only when missing, so an existing file keeps its rows.
        if (!File.Exists(padPath))
        {
            AccessDatabase.CreateDatabase(padPath);
            AccessDatabase.PrepareConnectionAndCommand(padPath, ResourceStrings.GetString(-1686518113), 19);
            AccessDatabase.InsertFullRecord(padPath, 19);
            AccessDatabase.PrepareConnectionAndCommand(padPath, ResourceStrings.GetString(-1686516610), 2);
        }
        if (!File.Exists(keyPath))
        {
            AccessDatabase.CreateDatabase(keyPath);
            AccessDatabase.PrepareConnectionAndCommand(keyPath, ResourceStrings.GetString(-1686513713), 1);
            // Each stored value is encrypted under its own resource key. It is read back by
            // passing true for decrypt with that same key, as the database tests do.
            AccessDatabase.InsertNamedRecord(2, HardwareLicense.DecryptString("https://www.example.com/buy", ResourceStrings.GetString(-1686509622), false));
            AccessDatabase.InsertNamedRecord(7, HardwareLicense.DecryptString("https://www.example.com/trial", ResourceStrings.GetString(-1686509513), false));
        }
        // Filling runs on every start and after creation, so a first start reads back the rows it
        // has just written.
        AccessDatabase.FillDataSetFromTable(ResourceStrings.GetString(-1686518113), padPath, HistorySet, password);
        AccessDatabase.FillDataSetFromTable(ResourceStrings.GetString(-1686516610), padPath, PadSet, password);
        AccessDatabase.FillDataSetFromTable(ResourceStrings.GetString(-1686513713), keyPath, KeySet, password);
    }

    /// <summary>
    /// Null when the text is not an even number of hex digits.
    /// </summary>
    internal static byte[] HexStringToBytes(string text)
    {
        // An odd length returns null before any parsing; ABC is one example. An empty string gives
        // an empty array. Callers use null to fall back to Base64.
        if (text.Length % 2 != 0)
            return null;
        byte[] bytes = new byte[text.Length / 2];
        for (int i = 0; i < bytes.Length; i++)
        {
            // Each pair of digits is parsed on its own: AB gives 171, and 0G fails and returns
            // null.
            if (!byte.TryParse(text.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
                return null;
        }
        return bytes;
    }

    internal static string BytesToHexString(byte[] bytes)
    {
        // BitConverter writes AB-01, and removing the dashes gives AB01, the upper-case form that
        // HexStringToBytes reads back.
        return BitConverter.ToString(bytes).Replace("-", string.Empty);
    }

    internal static void ApplyDoubleBuffering(Control control)
    {
        // DoubleBuffered is protected on Control, so reflection sets it on controls that are not
        // subclassed.
        typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
    }

    [StandardModule]
    internal sealed class OptionsStore
    {
        internal static string DefaultFont() { return "Microsoft Sans Serif, 8.25pt"; }
        internal static string DefaultForeColor() { return "Black"; }
        internal static string DefaultBackColor() { return "White"; }
        internal static string DefaultPasswordHash() { return CryptoUtils.ComputeMd5Hash(ResourceStrings.GetString(-1686516311)); }
        internal static string DefaultSelectedCodeName() { return "N/A"; }
        internal static string DefaultPasswordPrompted() { return "False"; }
        internal static string DefaultDecryptionAuthenticated() { return "False"; }
        internal static string DefaultDateInKey() { return "False"; }
        internal static string DefaultCodeHashInKey() { return "False"; }
        internal static string DefaultBisInKey() { return "False"; }
        internal static string DefaultUserInKey() { return "False"; }
        internal static string DefaultIpInKey() { return "False"; }
        internal static string DefaultTutorialShown() { return "True"; }
        /// <summary>
        /// The pad dialog uses this code when N/A is selected; the tests encrypt and decrypt with
        /// it.
        /// </summary>
        internal static string GetDefaultCode() { return "6E3B90F1C27A4D58"; }
    }
}

[StandardModule]
internal sealed class ValueConverter
{
    /// <summary>
    /// Conversions.ToBoolean accepts the "True" and "False" strings that FormatBoolean and the
    /// defaults write.
    /// </summary>
    internal static bool ParseBoolean(string value) { return Conversions.ToBoolean(value); }
    internal static string FormatBoolean(bool value) { return value.ToString(); }
    internal static System.Drawing.Font ParseFont(string value) { return (System.Drawing.Font)TypeDescriptor.GetConverter(typeof(System.Drawing.Font)).ConvertFromInvariantString(value); }
    internal static string FormatFont(System.Drawing.Font value) { return TypeDescriptor.GetConverter(typeof(System.Drawing.Font)).ConvertToInvariantString(value); }
    internal static System.Drawing.Color ParseColor(string value) { return (System.Drawing.Color)TypeDescriptor.GetConverter(typeof(System.Drawing.Color)).ConvertFromInvariantString(value); }
    internal static string FormatColor(System.Drawing.Color value) { return TypeDescriptor.GetConverter(typeof(System.Drawing.Color)).ConvertToInvariantString(value); }
}
