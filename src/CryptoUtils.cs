/*
 * Provides hashing helpers and builds an activation code from file hashes and a stored license
 * value. ComputeMd5Hash and ComputeSha256Hash turn UTF-8 text into hex strings and return an empty
 * string on any exception. BuildActivationCode hashes three files under
 * Utilities.ApplicationDirectory and reduces each Base64 hash to a number with
 * ExtractFirstSevenDigits. It then adds a value taken from the key table row with id 3 and
 * MD5-hashes the sum followed by a suffix. InsertSeparators breaks long text into fixed-width
 * chunks.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class CryptoUtils
{
    public static string ComputeMd5Hash(string text)
    {
        MD5CryptoServiceProvider md5;
        string result;
        try
        {
            md5 = new MD5CryptoServiceProvider();
            // BitConverter.ToString gives uppercase hex pairs, and Strings.Replace removes every
            // occurrence of a resource string from that text, scanning from the first character;
            // the result stays uppercase.
            result = Strings.Replace(BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))), ResourceStrings.GetString(-1686518231), string.Empty, 1, -1, CompareMethod.Binary);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            result = string.Empty;
            ProjectData.ClearProjectError();
        }

        return result;
    }

    public static string ComputeSha256Hash(string text)
    {
        SHA256Managed sha256;
        byte[] hash;
        string result;
        try
        {
            sha256 = new SHA256Managed();
            hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(text));
            // This result is lowercased after the replace, so it differs in case from
            // ComputeMd5Hash output.
            result = Strings.Replace(BitConverter.ToString(hash), ResourceStrings.GetString(-1686518231), string.Empty, 1, -1, CompareMethod.Binary).ToLower();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            result = string.Empty;
            ProjectData.ClearProjectError();
        }

        return result;
    }

    /// <summary>
    /// Unlike the text hashes, this returns Base64 and lets file errors, such as a missing path,
    /// propagate to the caller.
    /// </summary>
    public static string ComputeFileMd5Base64(string path)
    {
        using (FileStream stream = File.OpenRead(path))
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(stream);
            return Convert.ToBase64String(hash);
        }
    }

    public static string BuildActivationCode()
    {
        int firstValue = ExtractFirstSevenDigits(ComputeFileMd5Base64(Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686513632)));
        int secondValue = ExtractFirstSevenDigits(ComputeFileMd5Base64(Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686513661)));
        int thirdValue = ExtractFirstSevenDigits(ComputeFileMd5Base64(Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686513544)));
        int licenseValue;
        // Row id 3 of the key table must exist, because FindRowById returns null otherwise and
        // indexing it throws. When its second column equals a fixed resource string the license
        // value is 0; otherwise the column is decrypted and parsed as an int.
        if (Operators.CompareString(RowLookup.FindRowById(3)[1].ToString(), ResourceStrings.GetString(-1686513581), false) == 0)
            licenseValue = 0;
        else
        {
            licenseValue = Convert.ToInt32(HardwareLicense.DecryptString(RowLookup.FindRowById(3)[1].ToString(), ResourceStrings.GetString(-1686513597), true));
        }

        // The sum is checked, so overflow throws OverflowException; each file value is at most
        // 9999999, so only a large license value can push it past Int32.MaxValue.
        return ComputeMd5Hash(checked(firstValue + secondValue + thirdValue + licenseValue).ToString() + ResourceStrings.GetString(-1686513588));
    }

    /// <summary>
    /// Collects characters that Versioned.IsNumeric accepts, left to right, and returns once seven
    /// are gathered, so 'a1b2c3d4e5f6g7h8' yields 1234567. Fewer than seven yield what was found,
    /// so 'x4y2' gives 42, and text with none yields 0. Leading zeros disappear in the int
    /// conversion.
    /// </summary>
    public static int ExtractFirstSevenDigits(string text)
    {
        string digits = string.Empty;
        string source = text;
        int index = 0;
        int length = source.Length;
        bool isMatch;
        while (index < length)
        {
            char current = source[index];
            isMatch = Versioned.IsNumeric(current);
            if (isMatch)
                digits += Conversions.ToString(current);
            isMatch = digits.Length == 7;
            if (isMatch)
                return Convert.ToInt32(digits);
            index = checked(index + 1);
        }

        isMatch = Operators.CompareString(digits, string.Empty, false) == 0;
        if (isMatch)
            return 0;
        else
        {
            return Convert.ToInt32(digits);
        }
    }

    /// <summary>
    /// This is the same scan with a nine-character limit, and nine digits always fit in an int
    /// because 999999999 is below Int32.MaxValue.
    /// </summary>
    public static int ExtractFirstNineDigits(string text)
    {
        string digits = string.Empty;
        string source = text;
        int index = 0;
        int length = source.Length;
        bool isMatch;
        while (index < length)
        {
            char current = source[index];
            isMatch = Versioned.IsNumeric(current);
            if (isMatch)
                digits += Conversions.ToString(current);
            isMatch = digits.Length == 9;
            if (isMatch)
                return Convert.ToInt32(digits);
            index = checked(index + 1);
        }

        isMatch = Operators.CompareString(digits, string.Empty, false) == 0;
        if (isMatch)
            return 0;
        else
        {
            return Convert.ToInt32(digits);
        }
    }

    /// <summary>
    /// Inserts a resource string at index 76 and then every 78 positions, while the loop bound
    /// grows by 2 per insert. For 200 characters, inserts land at 76 and 154 as the bound moves
    /// from 199 to 201 to 203, and then the loop stops. Empty text gives a bound of -1, so nothing
    /// is inserted.
    /// </summary>
    public static string InsertSeparators(string text)
    {
        int position = 76;
        StringBuilder builder = new StringBuilder(text);
        for (int length = checked(text.Length - 1); position < length; position = checked(position + 78), length = checked(length + 2))
            builder.Insert(position, ResourceStrings.GetString(-1686517577), 1);
        return builder.ToString();
    }
}
