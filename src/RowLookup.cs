/*
 * Finds a KeySet table row by primary key and returns null when no row matches.
 */
using Microsoft.VisualBasic.CompilerServices;

[StandardModule]
internal sealed class RowLookup
{
    internal static System.Data.DataRow FindRowById(int id)
    {
        return Utilities.KeySet.Tables[ResourceStrings.GetString(-1686513713)].Rows.Find(id);
    }
}
