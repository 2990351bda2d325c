/*
 * Static helpers for record edits and settings. RecordWriter writes a field through AccessDatabase
 * and copies it into the in-memory row only when that write succeeds; it also appends rows to a
 * table in Utilities.PadSet. XmlConfig reads and writes the Value attribute of child elements
 * under a YHSettings root in an XML file whose path is held in one static field. Until
 * ResolveConfigPath or SetConfigPath runs, that path is a bare file name, resolved against the
 * current working directory.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

[StandardModule]
internal sealed class RecordWriter
{
    private static bool updateSucceeded;

    private static bool SetField(short key, short fieldIndex, string value)
    {
        // The result is also kept in a static field. The cached row is changed only after the
        // database reports success, so a failed update leaves the cache matching the database.
        updateSucceeded = AccessDatabase.UpdateFieldValue(key, fieldIndex, value);
        if (updateSucceeded)
        {
            ValueStore.FindRowByKey(key)[fieldIndex] = value;
            return true;
        }
        return false;
    }

    internal static void AddRecord(string name, string value)
    {
        // Column 0 gets Utilities.SelectedIndex, column 1 the name and column 2 the value. NewRow
        // only follows the table's schema; the row joins the table at Rows.Add.
        DataRow newRow = Utilities.PadSet.Tables[ResourceStrings.GetString(-1686516610)].NewRow();
        newRow[0] = Utilities.SelectedIndex;
        newRow[1] = name;
        newRow[2] = value;
        Utilities.PadSet.Tables[ResourceStrings.GetString(-1686516610)].Rows.Add(newRow);
    }

    internal static bool TrySetName(string name, string value)
    {
        // The name is first mapped to its short key. Field 1 is written here and field 2 by
        // TrySetCode.
        return SetField(ValueStore.FindIdByName(name), 1, value);
    }

    internal static bool TrySetCode(string name, string value)
    {
        return SetField(ValueStore.FindIdByName(name), 2, value);
    }
}

[StandardModule, DebuggerNonUserCode, HideModuleName]
internal sealed class SettingsAccess
{
  internal static iotp.My.MySettings GetSettings()
  {
      return iotp.My.MySettings.Default;
  }
}


public sealed class XmlConfig
{
    private static string Filepath = "YHSettings.xml";

    public static void ResolveConfigPath()
    {
        Filepath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/YHSettings.xml";
        if (Operators.CompareString(Filepath.Substring(0, 5), "file:", false) == 0)
        {
            Filepath = Filepath.Substring(5);
            while (Filepath[0] == '/')
            {
                Filepath = Filepath.Substring(1);
            }
        }
    }

    public static string GetConfigPath()
    {
        return Filepath;
    }

    public static void SetConfigPath(string path)
    {
        Filepath = path;
    }

    public static void SetXmlSettingValue(string KeyName, string Value)
    {
        XmlDocument document = new XmlDocument();
        document.XmlResolver = null;
        string filepath = Filepath;
        try
        {
            document.Load(filepath);
            // KeyName is put straight into the XPath, so it must be a valid element name.
            XmlNode node = document.SelectSingleNode("/YHSettings/" + KeyName + "");
            if (node != null)
            {
                // If the key is missing, nothing changes but the file is still saved. A node
                // without a Value attribute throws and ends in the catch.
                node.Attributes["Value"].Value = Value;
            }
            if (filepath.StartsWith("file:"))
            {
                filepath = filepath.Remove(0, 8);
            }
            document.Save(filepath);
            document = null;
        }
        catch (Exception exception)
        {
            ProjectData.SetProjectError(exception);
            // Failures are shown to the user and not rethrown, so callers cannot tell that the
            // write failed.
            MessageBox.Show("Error loading file : " + exception.Message);
            document = null;
            ProjectData.ClearProjectError();
        }
    }

    public static bool IsXmlValueTrue(string KeyName)
    {
        // The comparison ignores case because of ToUpper. A missing key or file yields an empty
        // string, so the result is false.
        return (Operators.CompareString(ReadXmlValue(KeyName).ToUpper(), "TRUE", false) == 0);
    }

    public static int ReadInt(string KeyName)
    {
        string str = ReadXmlValue(KeyName);
        int num = 0;
        try
        {
            // An empty or non-numeric value throws, and the method returns 0.
            num = Convert.ToInt32(str);
        }
        catch (Exception exception)
        {
            ProjectData.SetProjectError(exception);
            Console.WriteLine(exception.Message.ToString());
            ProjectData.ClearProjectError();
            return num;
        }
        return num;
    }

    public static float ReadFloat(string KeyName)
    {
        string str = ReadXmlValue(KeyName);
        float num = 0f;
        try
        {
            // Convert.ToSingle parses using the current culture's decimal separator.
            num = Convert.ToSingle(str);
        }
        catch (Exception exception)
        {
            ProjectData.SetProjectError(exception);
            Console.WriteLine(exception.Message.ToString());
            ProjectData.ClearProjectError();
            return num;
        }
        return num;
    }

    public static string ReadXmlValue(string KeyName)
    {
        XmlDocument document = new XmlDocument();
        document.XmlResolver = null;
        string filepath = Filepath;
        // A missing file returns an empty string with no message.
        if (!File.Exists(filepath)) return string.Empty;
        
        try
        {
            document.Load(filepath);
            XmlNode node = document.SelectSingleNode("/YHSettings/" + KeyName + "");
            if (node != null)
            {
                return node.Attributes["Value"].Value;
            }
            document = null;
        }
        catch (Exception exception)
        {
            ProjectData.SetProjectError(exception);
            MessageBox.Show("Error loading file : " + exception.Message);
            document = null;
            ProjectData.ClearProjectError();
            return string.Empty;
        }
        return string.Empty;
    }
}
