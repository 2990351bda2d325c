using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class ConfigValues
{
    private static string GetOrInitialize(byte column, string defaultValue)
    {
        var table = Utilities.HistorySet.Tables[ResourceStrings.GetString(-1686518113)];
        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(table.Rows[0][(int)column])))
        {
            AccessDatabase.UpdateFieldInSettingsDatabase(column, defaultValue);
            table.Rows[0][(int)column] = defaultValue;
            return defaultValue;
        }

        return table.Rows[0][(int)column].ToString();
    }

    internal static string GetOwnerName()
    {
        return GetOrInitialize(1, ResourceStrings.GetString(-1686518231));
    }

    internal static Font GetFont()
    {
        return ValueConverter.eq(GetOrInitialize(2, Utilities.OptionsStore.ev()));
    }

    internal static Color GetForeColor()
    {
        return ValueConverter.er(GetOrInitialize(3, Utilities.OptionsStore.ew()));
    }

    internal static Color GetAccentColor()
    {
        return ValueConverter.er(GetOrInitialize(4, Utilities.OptionsStore.ex()));
    }

    internal static string GetHeaderText()
    {
        return GetOrInitialize(5, Utilities.OptionsStore.fa());
    }

    internal static string GetFooterText()
    {
        return GetOrInitialize(6, Utilities.OptionsStore.ey());
    }

    internal static bool IsFlag7Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(7, Utilities.OptionsStore.fb()));
    }

    internal static bool IsFlag8Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(8, Utilities.OptionsStore.fc()));
    }

    internal static bool IsFlag9Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(9, Utilities.OptionsStore.fd()));
    }

    internal static bool IsFlag10Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(10, Utilities.OptionsStore.fe()));
    }

    internal static bool IsFlag11Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(11, Utilities.OptionsStore.ff()));
    }

    internal static bool IsFlag12Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(12, Utilities.OptionsStore.fg()));
    }

    internal static bool IsFlag13Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(13, Utilities.OptionsStore.fh()));
    }

    internal static bool IsFlag14Enabled()
    {
        return ValueConverter.ep(GetOrInitialize(14, Utilities.OptionsStore.fi()));
    }
}
