/*
 * Reads named entries from a table in Utilities.PadSet, where column 0 is the key, column 1 the
 * name and column 2 the code. A lookup by name first scans for the matching row's id with
 * FindIdByName. GetOrInitialize then reads the requested column and replaces DBNull with an empty
 * string in both the database and the cached row.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using iotp;
using iotp.My;

[StandardModule]
internal sealed class ValueStore
{
    private static string GetOrInitialize(short id, byte column, string defaultValue)
    {
        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(FindRowByKey(id)[column])))
        {
            AccessDatabase.UpdateFieldValue(id, column, defaultValue);
            FindRowByKey(id)[column] = defaultValue;
            return defaultValue;
        }

        return FindRowByKey(id)[column].ToString();
    }

    internal static DataRow FindRowByKey(int key)
    {
        return Utilities.PadSet.Tables[ResourceStrings.GetString(-1686516610)].Rows.Find(key);
    }

    /// <summary>
    /// A case-sensitive linear scan that returns the first matching id. An unknown name returns 0,
    /// and FindRowByKey(0) then yields null unless some row has key 0, so GetOrInitialize throws
    /// when it indexes the row.
    /// </summary>
    internal static short FindIdByName(string name)
    {
        IEnumerator rows = default;
        DataRow row;
        try
        {
            rows = Utilities.PadSet.Tables[ResourceStrings.GetString(-1686516610)].Rows.GetEnumerator();
            while (rows.MoveNext())
            {
                row = (DataRow)rows.Current;
                if (Operators.CompareString(row[1].ToString(), name, false) == 0)
                    return Convert.ToInt16(row[0].ToString());
            }
        }
        finally
        {
            if (rows is IDisposable)
                (rows as IDisposable).Dispose();
        }

        return 0;
    }

    internal static string GetStoredCode(string name)
    {
        return GetOrInitialize(FindIdByName(name), 2, string.Empty);
    }

    internal static string GetStoredName(string name)
    {
        return GetOrInitialize(FindIdByName(name), 1, string.Empty);
    }
}
