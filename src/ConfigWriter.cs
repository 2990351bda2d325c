using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class ConfigWriter
{
    private static bool lastResult;
    private static bool SaveField(short column, string value)
    {
        lastResult = AccessDatabase.UpdateFieldInSettingsDatabase(column, value);
        if (lastResult)
        {
            Utilities.HistorySet.Tables[ResourceStrings.GetString(-1686518113)].Rows[0][(int)column] = value;
            return true;
        }

        return false;
    }

    internal static bool SetOwnerName(string value)
    {
        return SaveField(1, value);
    }

    internal static bool SetFont(Font value)
    {
        return SaveField(2, ValueConverter.et(value));
    }

    internal static bool SetForeColor(Color value)
    {
        return SaveField(3, ValueConverter.eu(value));
    }

    internal static bool SetAccentColor(Color value)
    {
        return SaveField(4, ValueConverter.eu(value));
    }

    internal static bool SetHeaderHash(string value)
    {
        return SaveField(5, CryptoUtils.ComputeMd5Hash(value));
    }

    internal static bool SetFooterText(string value)
    {
        return SaveField(6, value);
    }

    internal static bool SetFlag7Enabled(bool value)
    {
        return SaveField(7, ValueConverter.es(value));
    }

    internal static bool SetFlag8Enabled(bool value)
    {
        return SaveField(8, ValueConverter.es(value));
    }

    internal static bool SetFlag9Enabled(bool value)
    {
        return SaveField(9, ValueConverter.es(value));
    }

    internal static bool SetFlag10Enabled(bool value)
    {
        return SaveField(10, ValueConverter.es(value));
    }

    internal static bool SetFlag11Enabled(bool value)
    {
        return SaveField(11, ValueConverter.es(value));
    }

    internal static bool SetFlag12Enabled(bool value)
    {
        return SaveField(12, ValueConverter.es(value));
    }

    internal static bool SetFlag13Enabled(bool value)
    {
        return SaveField(13, ValueConverter.es(value));
    }

    internal static bool SetFlag14Enabled(bool value)
    {
        return SaveField(14, ValueConverter.es(value));
    }
}
