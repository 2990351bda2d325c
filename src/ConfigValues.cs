/*
 * Reads typed application settings from the first row of a settings table in Utilities.HistorySet,
 * with one column per setting. Each getter passes its column index and a default from
 * Utilities.OptionsStore to GetOrInitialize, then converts the stored text with ValueConverter. A
 * column holding DBNull is filled with the default in both the database and the cached row, so
 * later reads return the cached text without writing again. The column indexes here match the ones
 * ConfigWriter writes to.
 */
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class ConfigValues
{
    /// <summary>
    /// Only row 0 is ever read, so the table is expected to hold a single settings row; an empty
    /// table makes Rows[0] throw.
    /// </summary>
    private static string GetOrInitialize(byte column, string defaultValue)
    {
        var table = Utilities.HistorySet.Tables[ResourceStrings.GetString(-1686518113)];
        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(table.Rows[0][column])))
        {
            // The database is updated before the cached row, so if the update throws, the cached
            // cell stays DBNull and the next call tries again.
            AccessDatabase.UpdateFieldInSettingsDatabase(column, defaultValue);
            table.Rows[0][column] = defaultValue;
            return defaultValue;
        }

        return table.Rows[0][column].ToString();
    }

    internal static string GetLastFilePath()
    {
        return GetOrInitialize(1, ResourceStrings.GetString(-1686518231));
    }

    internal static Font GetFont()
    {
        return ValueConverter.ParseFont(GetOrInitialize(2, Utilities.OptionsStore.DefaultFont()));
    }

    internal static Color GetForeColor()
    {
        return ValueConverter.ParseColor(GetOrInitialize(3, Utilities.OptionsStore.DefaultForeColor()));
    }

    internal static Color GetBackColor()
    {
        return ValueConverter.ParseColor(GetOrInitialize(4, Utilities.OptionsStore.DefaultBackColor()));
    }

    internal static string GetPasswordHash()
    {
        // Column 5 holds a hash rather than the password itself, because
        // ConfigWriter.SetPasswordHash stores the MD5 hex of its input.
        return GetOrInitialize(5, Utilities.OptionsStore.DefaultPasswordHash());
    }

    internal static string GetSelectedCodeName()
    {
        return GetOrInitialize(6, Utilities.OptionsStore.DefaultSelectedCodeName());
    }

    internal static bool IsPasswordPrompted()
    {
        // Boolean settings in columns 7 through 14 are stored as text, and ConfigWriter writes
        // them through ValueConverter.FormatBoolean.
        return ValueConverter.ParseBoolean(GetOrInitialize(7, Utilities.OptionsStore.DefaultPasswordPrompted()));
    }

    internal static bool IsDecryptionAuthenticated()
    {
        return ValueConverter.ParseBoolean(GetOrInitialize(8, Utilities.OptionsStore.DefaultDecryptionAuthenticated()));
    }

    internal static bool IsDateInKey()
    {
        return ValueConverter.ParseBoolean(GetOrInitialize(9, Utilities.OptionsStore.DefaultDateInKey()));
    }

    internal static bool IsCodeHashInKey()
    {
        return ValueConverter.ParseBoolean(GetOrInitialize(10, Utilities.OptionsStore.DefaultCodeHashInKey()));
    }

    internal static bool IsBisInKey()
    {
        return ValueConverter.ParseBoolean(GetOrInitialize(11, Utilities.OptionsStore.DefaultBisInKey()));
    }

    internal static bool IsUserInKey()
    {
        return ValueConverter.ParseBoolean(GetOrInitialize(12, Utilities.OptionsStore.DefaultUserInKey()));
    }

    internal static bool IsIpInKey()
    {
        return ValueConverter.ParseBoolean(GetOrInitialize(13, Utilities.OptionsStore.DefaultIpInKey()));
    }

    internal static bool IsTutorialShown()
    {
        return ValueConverter.ParseBoolean(GetOrInitialize(14, Utilities.OptionsStore.DefaultTutorialShown()));
    }
}
