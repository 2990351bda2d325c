/*
 * Writes typed settings into the same single-row settings table that ConfigValues reads,
 * converting each value to text with ValueConverter and storing it under the matching column
 * index. Every setter goes through SaveField, which updates the database first and changes the
 * cached row in Utilities.HistorySet only when that succeeds. The cache therefore never shows a
 * value the database rejected. Each setter returns that success flag to its caller.
 */
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class ConfigWriter
{
    /// <summary>
    /// Holds the outcome of the most recent SaveField call; it is shared by all setters and
    /// overwritten on every call.
    /// </summary>
    private static bool lastResult;
    private static bool SaveField(short column, string value)
    {
        lastResult = AccessDatabase.UpdateFieldInSettingsDatabase(column, value);
        if (lastResult)
        {
            Utilities.HistorySet.Tables[ResourceStrings.GetString(-1686518113)].Rows[0][column] = value;
            return true;
        }

        return false;
    }

    internal static bool SetLastFilePath(string value)
    {
        return SaveField(1, value);
    }

    internal static bool SetFont(Font value)
    {
        return SaveField(2, ValueConverter.FormatFont(value));
    }

    internal static bool SetForeColor(Color value)
    {
        return SaveField(3, ValueConverter.FormatColor(value));
    }

    internal static bool SetBackColor(Color value)
    {
        return SaveField(4, ValueConverter.FormatColor(value));
    }

    internal static bool SetPasswordHash(string value)
    {
        // The caller passes the plain password, and only its MD5 hex from
        // CryptoUtils.ComputeMd5Hash reaches the database; if hashing fails, an empty string is
        // stored.
        return SaveField(5, CryptoUtils.ComputeMd5Hash(value));
    }

    internal static bool SetSelectedCodeName(string value)
    {
        return SaveField(6, value);
    }

    internal static bool SetPasswordPrompted(bool value)
    {
        return SaveField(7, ValueConverter.FormatBoolean(value));
    }

    internal static bool SetDecryptionAuthenticated(bool value)
    {
        return SaveField(8, ValueConverter.FormatBoolean(value));
    }

    internal static bool SetDateInKey(bool value)
    {
        return SaveField(9, ValueConverter.FormatBoolean(value));
    }

    internal static bool SetCodeHashInKey(bool value)
    {
        return SaveField(10, ValueConverter.FormatBoolean(value));
    }

    internal static bool SetBisInKey(bool value)
    {
        return SaveField(11, ValueConverter.FormatBoolean(value));
    }

    internal static bool SetUserInKey(bool value)
    {
        return SaveField(12, ValueConverter.FormatBoolean(value));
    }

    internal static bool SetIpInKey(bool value)
    {
        return SaveField(13, ValueConverter.FormatBoolean(value));
    }

    internal static bool SetTutorialShown(bool value)
    {
        return SaveField(14, ValueConverter.FormatBoolean(value));
    }
}
