/*
 * Creates database files through ADOX, then reads and writes them through OLE DB, and shows a
 * message box instead of throwing when most operations fail. Nearly every write method builds a
 * connection string from ResourceStrings fragments, a file location and the first 16 characters of
 * HardwareLicense.DatabaseKey. It stores a connection and a command in the two shared static
 * fields, binds parameters, and hands off to ExecuteCommand, which opens, runs, then closes and
 * clears both fields. The next-id inserts also scan in-memory tables in Utilities for the smallest
 * free id and leave it in Utilities.SelectedIndex. Because the fields are static and cleared after
 * every call, calls must never overlap.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

/// <summary>
/// A standard module, so every member is static. Every method except FillDataSetFromTable routes
/// its database work through the two fields below.
/// </summary>
[StandardModule]
internal sealed class AccessDatabase
{
	/// <summary>
	/// Shared by all write methods. Each method assigns a fresh connection before use, and the
	/// finally blocks set it back to null, so no open connection outlives a call.
	/// </summary>
	private static System.Data.OleDb.OleDbConnection connection;

	/// <summary>
	/// Built over the connection field by each caller. ExecuteCommand runs whatever is stored here,
	/// so it must be assigned before that call and after the connection.
	/// </summary>
	private static System.Data.OleDb.OleDbCommand command;

	/// <summary>
	/// The connection string passed to Catalog.Create is a fixed prefix, the path, a fixed fragment
	/// and the first 16 characters of DatabaseKey. A COMException is caught with no message and the
	/// method returns true. Any other exception shows its message and stack trace, then returns
	/// false. This includes the ArgumentOutOfRangeException that Substring throws for a key shorter
	/// than 16 characters.
	/// </summary>
	public static bool CreateDatabase(string databasePath)
	{
		ADOX.Catalog catalog = new ADOX.CatalogClass();
		try
		{
			((ADOX._Catalog)catalog).Create(ResourceStrings.GetString(-1686517729) + databasePath + ResourceStrings.GetString(-1686517677) + HardwareLicense.DatabaseKey.Substring(0, 16));
		}
		catch (System.Runtime.InteropServices.COMException)
		{
		}
		catch (System.Exception exception)
		{
			System.Windows.Forms.MessageBox.Show(exception.Message + ResourceStrings.GetString(-1686517577) + exception.StackTrace, MyProjectHelper.GetComputer().Info.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			return false;
		}
		finally
		{
			catalog = null;
		}
		return true;
	}

	/// <summary>
	/// Builds one statement for tableName and runs it on the database at databasePath. With
	/// fieldCount above 1, it adds one numbered column fragment per field. With 1, 0 or a negative
	/// count, it uses a single fixed tail instead.
	/// </summary>
	public static bool PrepareConnectionAndCommand(string databasePath, string tableName, short fieldCount)
	{
		// Same string that CreateDatabase passes to ADOX, plus the closing fragment that every
		// later connection string also ends with.
		string connectionString = ResourceStrings.GetString(-1686517729) + databasePath + ResourceStrings.GetString(-1686517677) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570);
		string sql;
		if (fieldCount > 1)
		{
			sql = ResourceStrings.GetString(-1686517594) + tableName + ResourceStrings.GetString(-1686517606);
			short index = 1;
			while (index <= fieldCount)
			{
				sql = sql + ResourceStrings.GetString(-1686517515) + index.ToString() + Strings.Space(1) + ResourceStrings.GetString(-1686517535);
				// Checked arithmetic throws OverflowException instead of wrapping. This only
				// matters when fieldCount is short.MaxValue, where the loop condition can never
				// fail.
				index = checked((short)(index + 1));
			}
			sql += ResourceStrings.GetString(-1686517541);
		}
		else
		{
			sql = ResourceStrings.GetString(-1686517594) + tableName + ResourceStrings.GetString(-1686517449);
		}
		connection = new System.Data.OleDb.OleDbConnection(connectionString);
		command = new System.Data.OleDb.OleDbCommand(sql, connection);
		return ExecuteCommand();
	}

	/// <summary>
	/// Writes value into field fieldIndex of the row with id 1 in a file whose folder and name both
	/// derive from DatabaseKey. Zero is rejected before any path work; negative indices are not
	/// checked.
	/// </summary>
	public static bool UpdateFieldInLocalDatabase(short fieldIndex, string value)
	{
		if (fieldIndex == 0)
		{
			return false;
		}
		// Strings.InStr is 1-based and returns 0 when the fragment is absent. The checked cast to
		// short throws if the match lies past position 32767.
		short commaPosition = checked((short)Strings.InStr(MyProjectHelper.GetApplication().FileSystem.SpecialDirectories.AllUsersApplicationData, ResourceStrings.GetString(-1686518329), CompareMethod.Binary));
		// Keeps the first position + 16 characters of the all-users data path. A match at position
		// 4 keeps 20 characters; no match keeps 16. Substring throws if the path is shorter than
		// that. The key's MD5 digest is upper-cased, and a separator is inserted at 8, 13, 18 and
		// 23. For a 32-character digest and a one-character separator, this yields groups of 8, 4,
		// 4, 4 and 12 characters.
		string directory = MyProjectHelper.GetApplication().FileSystem.SpecialDirectories.AllUsersApplicationData.Substring(0, checked(commaPosition + 16)) + ResourceStrings.GetString(-1686518210) + CryptoUtils.ComputeMd5Hash(HardwareLicense.DatabaseKey).ToUpper().Insert(8, ResourceStrings.GetString(-1686518231))
			.Insert(13, ResourceStrings.GetString(-1686518231))
			.Insert(18, ResourceStrings.GetString(-1686518231))
			.Insert(23, ResourceStrings.GetString(-1686518231)) + ResourceStrings.GetString(-1686518255);
		// Derived from the digest of only the first 8 key characters, with the same grouping.
		// InsertWithNextIdAndCache builds an identical folder and file name, so a change here must
		// be mirrored there.
		string fileName = ResourceStrings.GetString(-1686518247) + CryptoUtils.ComputeMd5Hash(HardwareLicense.DatabaseKey.Substring(0, 8)).ToUpper().Insert(8, ResourceStrings.GetString(-1686518231))
			.Insert(13, ResourceStrings.GetString(-1686518231))
			.Insert(18, ResourceStrings.GetString(-1686518231))
			.Insert(23, ResourceStrings.GetString(-1686518231)) + ResourceStrings.GetString(-1686518255);
		// A separator fragment sits between the folder and file name. The first 16 key characters
		// fill the slot that FillDataSetFromTable fills from its password argument.
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + directory + ResourceStrings.GetString(-1686518271) + fileName + ResourceStrings.GetString(-1686517677) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		// The field number appears twice in the text: once after the shared column prefix and once
		// inside the later fragments.
		string sql = ResourceStrings.GetString(-1686517500) + ResourceStrings.GetString(-1686517515) + fieldIndex.ToString() + ResourceStrings.GetString(-1686517403) + fieldIndex.ToString() + ResourceStrings.GetString(-1686517422);
		command = new System.Data.OleDb.OleDbCommand(sql, connection);
		command.CommandType = System.Data.CommandType.Text;
		// OLE DB binds text-command parameters by position, not name. The value must therefore be
		// added before the id, matching the placeholder order in the statement.
		command.Parameters.Add(ResourceStrings.GetString(-1686517325) + fieldIndex.ToString(), System.Data.OleDb.OleDbType.VarChar, 255).Value = value;
		// Always targets the row with id 1.
		command.Parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = 1;
		return ExecuteCommand();
	}

	/// <summary>
	/// Same update as UpdateFieldInLocalDatabase, but on the fixed file under
	/// Utilities.ApplicationDirectory and with a different leading statement fragment. The row with
	/// id 1 is still the target.
	/// </summary>
	public static bool UpdateFieldInSettingsDatabase(short fieldIndex, string value)
	{
		if (fieldIndex == 0)
		{
			return false;
		}
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686517332) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		string sql = ResourceStrings.GetString(-1686517253) + ResourceStrings.GetString(-1686517515) + fieldIndex.ToString() + ResourceStrings.GetString(-1686517403) + fieldIndex.ToString() + ResourceStrings.GetString(-1686517422);
		command = new System.Data.OleDb.OleDbCommand(sql, connection);
		command.CommandType = System.Data.CommandType.Text;
		command.Parameters.Add(ResourceStrings.GetString(-1686517325) + fieldIndex.ToString(), System.Data.OleDb.OleDbType.VarChar, 255).Value = value;
		command.Parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = 1;
		return ExecuteCommand();
	}

	/// <summary>
	/// Same shape as UpdateFieldInSettingsDatabase, with a different leading fragment. It targets
	/// the row given by recordId instead of id 1. Zero fieldIndex returns false without opening
	/// anything.
	/// </summary>
	public static bool UpdateFieldValue(short recordId, short fieldIndex, string value)
	{
		if (fieldIndex == 0)
		{
			return false;
		}
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686517332) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		string sql = ResourceStrings.GetString(-1686517285) + ResourceStrings.GetString(-1686517515) + fieldIndex.ToString() + ResourceStrings.GetString(-1686517403) + fieldIndex.ToString() + ResourceStrings.GetString(-1686517422);
		command = new System.Data.OleDb.OleDbCommand(sql, connection);
		command.CommandType = System.Data.CommandType.Text;
		command.Parameters.Add(ResourceStrings.GetString(-1686517325) + fieldIndex.ToString(), System.Data.OleDb.OleDbType.VarChar, 255).Value = value;
		// The short recordId is stored into an Integer parameter. It binds second, after the
		// value, by position.
		command.Parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = recordId;
		return ExecuteCommand();
	}

	/// <summary>
	/// Inserts name under recordId into a file under Utilities.ApplicationDirectory. This is the
	/// only connection string here with no DatabaseKey part.
	/// </summary>
	public static bool InsertNamedRecord(short recordId, string name)
	{
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686517191));
		string sql = ResourceStrings.GetString(-1686517133);
		sql += ResourceStrings.GetString(-1686517168);
		command = new System.Data.OleDb.OleDbCommand(sql, connection);
		command.CommandType = System.Data.CommandType.Text;
		// Name binds before id, so the placeholders in the two fixed fragments must appear in that
		// order.
		command.Parameters.Add(ResourceStrings.GetString(-1686517058), System.Data.OleDb.OleDbType.VarChar, 255).Value = name;
		command.Parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = recordId;
		return ExecuteCommand();
	}

	/// <summary>
	/// Polls every 50 ms, at most 500 times, so it blocks the calling thread for up to 25 seconds.
	/// Every caller passes a newly constructed connection, which starts Closed, so the loop is
	/// normally skipped. The boxed final State is returned, but callers ignore it and re-read State
	/// themselves.
	/// </summary>
	public static object WaitUntilConnectionReady(System.Data.OleDb.OleDbConnection connectionToWait)
	{
		if (connectionToWait.State != System.Data.ConnectionState.Closed)
		{
			short attempts = 0;
			while (connectionToWait.State != System.Data.ConnectionState.Closed && attempts < 500)
			{
				System.Threading.Thread.Sleep(50);
				attempts = checked((short)(attempts + 1));
			}
		}
		return connectionToWait.State;
	}

	/// <summary>
	/// Runs the statement stored in the static command against the static connection. It returns
	/// true only if the open and ExecuteNonQuery both complete without throwing.
	/// </summary>
	private static bool ExecuteCommand()
	{
		try
		{
			WaitUntilConnectionReady(connection);
			// A connection still busy after the wait gives false. The finally block still closes
			// it and clears both fields.
			if (connection.State != System.Data.ConnectionState.Closed)
			{
				return false;
			}
			connection.Open();
			// The affected-row count is discarded, so an update that matches no row still returns
			// true.
			command.ExecuteNonQuery();
		}
		catch (System.Exception exception)
		{
			// Shows only the message, without the stack trace that other handlers here append.
			System.Windows.Forms.MessageBox.Show(exception.Message, MyProjectHelper.GetComputer().Info.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			return false;
		}
		finally
		{
			// Close, then null both fields. Each public method must therefore rebuild the
			// connection and command before calling ExecuteCommand again.
			connection.Close();
			connection = null;
			command = null;
		}
		return true;
	}

	/// <summary>
	/// Inserts one row with id 1 into the database at databasePath, filling fields 1 to 19 from
	/// fixed strings and OptionsStore defaults and all later fields from a fixed fragment. It
	/// manages the connection itself instead of using ExecuteCommand.
	/// </summary>
	public static bool InsertFullRecord(string databasePath, short fieldCount)
	{
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + databasePath + ResourceStrings.GetString(-1686517677) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		string sql = ResourceStrings.GetString(-1686517076);
		short index = 1;
		while (index <= fieldCount)
		{
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517515) + index.ToString();
			index = checked((short)(index + 1));
		}
		sql = sql + Strings.Space(1) + ResourceStrings.GetString(-1686518527) + Strings.Space(1) + ResourceStrings.GetString(-1686517001) + Strings.Space(1) + ResourceStrings.GetString(-1686517022);
		index = 1;
		while (index <= fieldCount)
		{
			// Adds one numbered placeholder fragment per field, in the same 1..fieldCount order as
			// the column list.
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517035) + index.ToString() + ResourceStrings.GetString(-1686517053) + Strings.Space(1);
			index = checked((short)(index + 1));
		}
		sql += ResourceStrings.GetString(-1686518527);
		try
		{
			WaitUntilConnectionReady(connection);
			if (connection.State != System.Data.ConnectionState.Closed)
			{
				return false;
			}
			connection.Open();
			// Unlike the other writers, the command is built after Open.
			command = new System.Data.OleDb.OleDbCommand(sql, connection);
			command.CommandType = System.Data.CommandType.Text;
			System.Data.OleDb.OleDbParameterCollection parameters = command.Parameters;
			// Bound first, so it fills the first placeholder in the statement.
			parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = 1;
			parameters.Add(ResourceStrings.GetString(-1686517058), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686517045), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultFont();
			parameters.Add(ResourceStrings.GetString(-1686516935), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultForeColor();
			parameters.Add(ResourceStrings.GetString(-1686516953), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultBackColor();
			parameters.Add(ResourceStrings.GetString(-1686516971), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultPasswordHash();
			parameters.Add(ResourceStrings.GetString(-1686516989), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultSelectedCodeName();
			parameters.Add(ResourceStrings.GetString(-1686516879), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultPasswordPrompted();
			parameters.Add(ResourceStrings.GetString(-1686516865), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultDecryptionAuthenticated();
			parameters.Add(ResourceStrings.GetString(-1686516883), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultDateInKey();
			parameters.Add(ResourceStrings.GetString(-1686516901), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultCodeHashInKey();
			parameters.Add(ResourceStrings.GetString(-1686516920), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultBisInKey();
			parameters.Add(ResourceStrings.GetString(-1686516807), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultUserInKey();
			parameters.Add(ResourceStrings.GetString(-1686516826), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultIpInKey();
			parameters.Add(ResourceStrings.GetString(-1686516841), System.Data.OleDb.OleDbType.VarChar, 255).Value = Utilities.OptionsStore.DefaultTutorialShown();
			parameters.Add(ResourceStrings.GetString(-1686516860), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686516747), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686516766), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518056);
			parameters.Add(ResourceStrings.GetString(-1686516781), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518056);
			parameters.Add(ResourceStrings.GetString(-1686516800), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518056);
			// Continues from field 20. For fieldCount 25 this adds fields 20 to 25, giving 1 + 19
			// + 6 = 26 parameters in all, which is fieldCount + 1.
			index = 20;
			while (index <= fieldCount)
			{
				parameters.Add(ResourceStrings.GetString(-1686517325) + index.ToString(), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
				index = checked((short)(index + 1));
			}
			// An OleDbException thrown anywhere in this try is caught with no message, and the
			// method still returns true. Only other exceptions produce false.
			command.ExecuteNonQuery();
		}
		catch (System.Data.OleDb.OleDbException)
		{
		}
		catch (System.Exception exception)
		{
			System.Windows.Forms.MessageBox.Show(exception.Message + ResourceStrings.GetString(-1686517577) + exception.StackTrace, MyProjectHelper.GetComputer().Info.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			return false;
		}
		finally
		{
			connection.Close();
			connection = null;
			command = null;
		}
		return true;
	}

	/// <summary>
	/// Same construction as InsertFullRecord, with a different leading fragment. After the id, only
	/// 8 fields get individual values; every later field gets the shared fixed fragment.
	/// </summary>
	public static bool InsertPartialRecord(string databasePath, short fieldCount)
	{
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + databasePath + ResourceStrings.GetString(-1686517677) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		string sql = ResourceStrings.GetString(-1686516687);
		short index = 1;
		while (index <= fieldCount)
		{
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517515) + index.ToString();
			index = checked((short)(index + 1));
		}
		sql = sql + Strings.Space(1) + ResourceStrings.GetString(-1686518527) + Strings.Space(1) + ResourceStrings.GetString(-1686517001) + Strings.Space(1) + ResourceStrings.GetString(-1686517022);
		index = 1;
		while (index <= fieldCount)
		{
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517035) + index.ToString() + ResourceStrings.GetString(-1686517053) + Strings.Space(1);
			index = checked((short)(index + 1));
		}
		sql += ResourceStrings.GetString(-1686518527);
		try
		{
			WaitUntilConnectionReady(connection);
			if (connection.State != System.Data.ConnectionState.Closed)
			{
				return false;
			}
			connection.Open();
			command = new System.Data.OleDb.OleDbCommand(sql, connection);
			command.CommandType = System.Data.CommandType.Text;
			System.Data.OleDb.OleDbParameterCollection parameters = command.Parameters;
			// Id is always 1 and binds first.
			parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = 1;
			parameters.Add(ResourceStrings.GetString(-1686517058), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518056);
			parameters.Add(ResourceStrings.GetString(-1686517045), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686516935), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686516953), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686516971), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686516989), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518056);
			parameters.Add(ResourceStrings.GetString(-1686516879), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
			parameters.Add(ResourceStrings.GetString(-1686516865), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518056);
			// Fields 1 to 8 were bound above, so the loop resumes at 9. For fieldCount 12, it adds
			// fields 9 to 12, giving 13 parameters.
			index = 9;
			while (index <= fieldCount)
			{
				parameters.Add(ResourceStrings.GetString(-1686517325) + index.ToString(), System.Data.OleDb.OleDbType.VarChar, 255).Value = ResourceStrings.GetString(-1686518231);
				index = checked((short)(index + 1));
			}
			// As in InsertFullRecord, an OleDbException below ends in a true result with no
			// message.
			command.ExecuteNonQuery();
		}
		catch (System.Data.OleDb.OleDbException)
		{
		}
		catch (System.Exception exception)
		{
			System.Windows.Forms.MessageBox.Show(exception.Message + ResourceStrings.GetString(-1686517577) + exception.StackTrace, MyProjectHelper.GetComputer().Info.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			return false;
		}
		finally
		{
			connection.Close();
			connection = null;
			command = null;
		}
		return true;
	}

	/// <summary>
	/// Inserts two values into the settings file under the smallest positive id not already present
	/// in a Utilities.PadSet table. That id is left in Utilities.SelectedIndex for callers to read.
	/// </summary>
	public static bool InsertWithNextId(string firstValue, string secondValue)
	{
		System.Collections.IEnumerator enumerator = null;
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686517332) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		string sql = ResourceStrings.GetString(-1686516711);
		short index = 1;
		// The do-while runs exactly twice, listing fields 1 and 2.
		do
		{
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517515) + index.ToString();
			index = checked((short)(index + 1));
		}
		while (index <= 2);
		sql = sql + Strings.Space(1) + ResourceStrings.GetString(-1686518527) + Strings.Space(1) + ResourceStrings.GetString(-1686517001) + Strings.Space(1) + ResourceStrings.GetString(-1686517022);
		index = 1;
		do
		{
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517035) + index.ToString() + ResourceStrings.GetString(-1686517053) + Strings.Space(1);
			index = checked((short)(index + 1));
		}
		while (index <= 2);
		sql += ResourceStrings.GetString(-1686518527);
		List<short> usedIds = new List<short>();
		try
		{
			// Ids come from the first column of the in-memory table, not from the file. Rows
			// written to the file but missing from this table are not seen.
			enumerator = Utilities.PadSet.Tables[ResourceStrings.GetString(-1686516610)].Rows.GetEnumerator();
			while (enumerator.MoveNext())
			{
				System.Data.DataRow dataRow = (System.Data.DataRow)enumerator.Current;
				usedIds.Add(Conversions.ToShort(dataRow[0]));
			}
		}
		finally
		{
			if (enumerator is System.IDisposable)
			{
				(enumerator as System.IDisposable).Dispose();
			}
		}
		// Counts up from 1 past every used id. Used ids {1, 2, 4} give 3, and an empty table gives
		// 1.
		Utilities.SelectedIndex = 1;
		while (usedIds.Contains(Utilities.SelectedIndex))
		{
			// Checked arithmetic throws OverflowException if every id up to 32767 is taken.
			Utilities.SelectedIndex = checked((short)(Utilities.SelectedIndex + 1));
		}
		command = new System.Data.OleDb.OleDbCommand(sql, connection);
		command.CommandType = System.Data.CommandType.Text;
		// Binding order is id, then firstValue, then secondValue, matching the placeholder order
		// built above.
		command.Parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = Utilities.SelectedIndex;
		command.Parameters.Add(ResourceStrings.GetString(-1686517058), System.Data.OleDb.OleDbType.VarChar, 255).Value = firstValue;
		command.Parameters.Add(ResourceStrings.GetString(-1686517045), System.Data.OleDb.OleDbType.VarChar, 255).Value = secondValue;
		// SelectedIndex keeps the chosen id even when the insert fails. The PadSet table is not
		// updated here.
		return ExecuteCommand();
	}

	/// <summary>
	/// Same next-id insert as InsertWithNextId, but on the key-derived file used by
	/// UpdateFieldInLocalDatabase, with ids taken from Utilities.SessionSet. On success, it also
	/// appends the new row to that in-memory table.
	/// </summary>
	public static bool InsertWithNextIdAndCache(string firstValue, string secondValue)
	{
		System.Collections.IEnumerator enumerator = null;
		// Same folder and file derivation as UpdateFieldInLocalDatabase, with the same substring
		// and separator rules.
		short commaPosition = checked((short)Strings.InStr(MyProjectHelper.GetApplication().FileSystem.SpecialDirectories.AllUsersApplicationData, ResourceStrings.GetString(-1686518329), CompareMethod.Binary));
		string directory = MyProjectHelper.GetApplication().FileSystem.SpecialDirectories.AllUsersApplicationData.Substring(0, checked(commaPosition + 16)) + ResourceStrings.GetString(-1686518210) + CryptoUtils.ComputeMd5Hash(HardwareLicense.DatabaseKey).ToUpper().Insert(8, ResourceStrings.GetString(-1686518231))
			.Insert(13, ResourceStrings.GetString(-1686518231))
			.Insert(18, ResourceStrings.GetString(-1686518231))
			.Insert(23, ResourceStrings.GetString(-1686518231)) + ResourceStrings.GetString(-1686518255);
		string fileName = ResourceStrings.GetString(-1686518247) + CryptoUtils.ComputeMd5Hash(HardwareLicense.DatabaseKey.Substring(0, 8)).ToUpper().Insert(8, ResourceStrings.GetString(-1686518231))
			.Insert(13, ResourceStrings.GetString(-1686518231))
			.Insert(18, ResourceStrings.GetString(-1686518231))
			.Insert(23, ResourceStrings.GetString(-1686518231)) + ResourceStrings.GetString(-1686518255);
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + directory + ResourceStrings.GetString(-1686518271) + fileName + ResourceStrings.GetString(-1686517677) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		string sql = ResourceStrings.GetString(-1686516656);
		int index = 1;
		do
		{
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517515) + index.ToString();
			index = checked(index + 1);
		}
		while (index <= 2);
		sql = sql + Strings.Space(1) + ResourceStrings.GetString(-1686518527) + Strings.Space(1) + ResourceStrings.GetString(-1686517001) + Strings.Space(1) + ResourceStrings.GetString(-1686517022);
		index = 1;
		do
		{
			sql = sql + ResourceStrings.GetString(-1686518415) + Strings.Space(1) + ResourceStrings.GetString(-1686517035) + index.ToString() + ResourceStrings.GetString(-1686517053) + Strings.Space(1);
			index = checked(index + 1);
		}
		while (index <= 2);
		sql += ResourceStrings.GetString(-1686518527);
		List<short> usedIds = new List<short>();
		try
		{
			enumerator = Utilities.SessionSet.Tables[ResourceStrings.GetString(-1686518150)].Rows.GetEnumerator();
			while (enumerator.MoveNext())
			{
				System.Data.DataRow dataRow = (System.Data.DataRow)enumerator.Current;
				usedIds.Add(Conversions.ToShort(dataRow[0]));
			}
		}
		finally
		{
			if (enumerator is System.IDisposable)
			{
				(enumerator as System.IDisposable).Dispose();
			}
		}
		Utilities.SelectedIndex = 1;
		// A table holding ids {1, 3} yields 2.
		while (usedIds.Contains(Utilities.SelectedIndex))
		{
			Utilities.SelectedIndex = checked((short)(Utilities.SelectedIndex + 1));
		}
		command = new System.Data.OleDb.OleDbCommand(sql, connection);
		command.CommandType = System.Data.CommandType.Text;
		command.Parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = Utilities.SelectedIndex;
		command.Parameters.Add(ResourceStrings.GetString(-1686517058), System.Data.OleDb.OleDbType.VarChar, 255).Value = firstValue;
		command.Parameters.Add(ResourceStrings.GetString(-1686517045), System.Data.OleDb.OleDbType.VarChar, 255).Value = secondValue;
		bool succeeded = ExecuteCommand();
		// The cache is touched only after the database write succeeds, so a failed insert leaves
		// the table unchanged.
		if (succeeded)
		{
			System.Data.DataRow newRow = Utilities.SessionSet.Tables[ResourceStrings.GetString(-1686518150)].NewRow();
			// This column name is also the key column that FillDataSetFromTable sets on the first
			// table it loads.
			newRow[ResourceStrings.GetString(-1686516558)] = Utilities.SelectedIndex;
			newRow[ResourceStrings.GetString(-1686516575)] = firstValue;
			newRow[ResourceStrings.GetString(-1686516564)] = secondValue;
			Utilities.SessionSet.Tables[ResourceStrings.GetString(-1686518150)].Rows
				.Add(newRow);
		}
		return succeeded;
	}

	/// <summary>
	/// Loads a whole table into dataSet using the caller's password in the key slot of the
	/// connection string. It uses its own local connection, not the static fields. It returns false
	/// after a failed wait or an OleDbException during loading.
	/// </summary>
	public static bool FillDataSetFromTable(string tableName, string databasePath, System.Data.DataSet dataSet, string password)
	{
		System.Data.OleDb.OleDbConnection dbConnection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + databasePath + ResourceStrings.GetString(-1686517677) + password + ResourceStrings.GetString(-1686517570));
		try
		{
			// Constraints are off and BeginInit is active during the load. The finally block
			// restores both, even after a failure.
			dataSet.EnforceConstraints = false;
			((System.ComponentModel.ISupportInitialize)dataSet).BeginInit();
			try
			{
				WaitUntilConnectionReady(dbConnection);
				if (dbConnection.State != System.Data.ConnectionState.Closed)
				{
					return false;
				}
				dbConnection.Open();
				string sql = ResourceStrings.GetString(-1686516581) + tableName;
				// The adapter gets a connection string, not dbConnection, so it uses a separate
				// connection of its own for Fill.
				System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter(sql, ResourceStrings.GetString(-1686517729) + databasePath + ResourceStrings.GetString(-1686517677) + password + ResourceStrings.GetString(-1686517570));
				// Fill creates the tableName table in the set if it is absent, or adds rows to it
				// if present.
				dataAdapter.Fill(dataSet, tableName);
				System.Data.DataColumn[] primaryKey = new System.Data.DataColumn[2];
				// The key is set on the set's first table, which is the filled one only when the
				// set held no tables before this call.
				primaryKey[0] = dataSet.Tables[0].Columns[ResourceStrings.GetString(-1686516558)];
				dataSet.Tables[0].PrimaryKey = primaryKey;
			}
			catch (System.Data.OleDb.OleDbException exception)
			{
				// Only the exception message is shown, with no caption, and the method returns
				// false.
				System.Windows.Forms.MessageBox.Show(exception.Message);
				return false;
			}
			finally
			{
				dataSet.EnforceConstraints = true;
				((System.ComponentModel.ISupportInitialize)dataSet).EndInit();
				dbConnection.Close();
				dbConnection = null;
			}
		}
		catch (System.Data.OleDb.OleDbException)
		{
			// Rethrows with the original stack intact.
			throw;
		}
		return true;
	}

	/// <summary>
	/// Asks the user to confirm, naming the record. It opens the settings file only after a Yes,
	/// then deletes by recordId. It returns true only when at least one row was removed.
	/// </summary>
	public static bool DeleteRecordAfterConfirm(string name, int recordId)
	{
		System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(-1686516594) + name + ResourceStrings.GetString(-1686516522), MyProjectHelper.GetComputer().Info.Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
		// Any answer but Yes returns false before a connection is created.
		if (dialogResult != System.Windows.Forms.DialogResult.Yes)
		{
			return false;
		}
		connection = new System.Data.OleDb.OleDbConnection(ResourceStrings.GetString(-1686517729) + Utilities.ApplicationDirectory + ResourceStrings.GetString(-1686517332) + HardwareLicense.DatabaseKey.Substring(0, 16) + ResourceStrings.GetString(-1686517570));
		try
		{
			WaitUntilConnectionReady(connection);
			if (connection.State != System.Data.ConnectionState.Closed)
			{
				return false;
			}
			connection.Open();
			string sql = ResourceStrings.GetString(-1686516543);
			command = new System.Data.OleDb.OleDbCommand(sql, connection);
			command.CommandType = System.Data.CommandType.Text;
			command.Parameters.Add(ResourceStrings.GetString(-1686517314), System.Data.OleDb.OleDbType.Integer, 10).Value = recordId;
			// A zero count, such as for an id already removed, shows a message and returns false.
			int affectedRows = command.ExecuteNonQuery();
			if (affectedRows == 0)
			{
				System.Windows.Forms.MessageBox.Show(ResourceStrings.GetString(-1686516458), MyProjectHelper.GetComputer().Info.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				return false;
			}
		}
		catch (System.Data.OleDb.OleDbException)
		{
			// A database error returns false with no message. Any other exception shows its
			// message and stack trace.
			return false;
		}
		catch (System.Exception exception)
		{
			System.Windows.Forms.MessageBox.Show(exception.Message + ResourceStrings.GetString(-1686517577) + exception.StackTrace, MyProjectHelper.GetComputer().Info.Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			return false;
		}
		finally
		{
			connection.Close();
			connection = null;
			command = null;
		}
		return true;
	}
}
