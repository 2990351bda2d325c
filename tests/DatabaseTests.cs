/*
 * Each test starts the program, changes settings or codes, then restarts without first so the
 * files are read again. The stored values are then checked through ConfigValues, ValueStore and
 * RowLookup.
 */
using System.Drawing;
using System.IO;
using Xunit;

// The settings and secret-code databases in the program's folder, made and read as the program's
// start does. Each test leaves them as a first start makes them, for the tests that follow.
public class DatabaseTests : System.IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test and disposes it after that test.
    /// </summary>
    public void Dispose() => ProgramStart.Start(first: true);

    [Fact]
    public void FirstStartCreatesAndLoadsTheDefaults()
    {
        ProgramStart.Start(first: true);

        Assert.True(File.Exists(Utilities.ApplicationDirectory + "List1.mdb"));
        Assert.Equal(CryptoUtils.ComputeMd5Hash(ResourceStrings.GetString(-1686516311)), ConfigValues.GetPasswordHash());
        Assert.Equal("N/A", ConfigValues.GetSelectedCodeName());
        Assert.True(ConfigValues.IsTutorialShown());
        Assert.Equal(Color.Black, ConfigValues.GetForeColor());
        // A first start stores no secret codes, so the pad dialog lists only N/A.
        Assert.Equal(0, Utilities.PadSet.Tables["List1"].Rows.Count);
        Assert.Equal("https://www.example.com/buy", HardwareLicense.DecryptString(RowLookup.FindRowById(2)[1].ToString(), ResourceStrings.GetString(-1686509622), true));
        Assert.Equal("https://www.example.com/trial", HardwareLicense.DecryptString(RowLookup.FindRowById(7)[1].ToString(), ResourceStrings.GetString(-1686509513), true));
    }

    [Fact]
    public void SettingsWrittenThroughConfigWriterAreReadAfterARestart()
    {
        ProgramStart.Start(first: true);
        Font font = new Font(FontFamily.GenericMonospace, 12f, FontStyle.Bold);

        Assert.True(ConfigWriter.SetTutorialShown(false));
        Assert.True(ConfigWriter.SetFont(font));
        Assert.True(ConfigWriter.SetBackColor(Color.FromArgb(10, 20, 30)));
        // Restarting without first keeps the files and reloads them, so the checks below read what
        // was stored.
        ProgramStart.Start(first: false);

        Assert.False(ConfigValues.IsTutorialShown());
        Assert.False(ConfigValues.IsIpInKey());
        Assert.Equal(font, ConfigValues.GetFont());
        // The colours are compared as ARGB, since a colour parsed from text can differ from the
        // original in its name while the value is the same.
        Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), ConfigValues.GetBackColor().ToArgb());
    }

    [Fact]
    public void AnEmptySettingGetsItsDefaultWrittenBack()
    {
        ProgramStart.Start(first: true);
        // Column 8 of the settings row is set to null, and the reload reads it as DBNull.
        Assert.True(AccessDatabase.UpdateFieldInSettingsDatabase(8, null));
        ProgramStart.Start(first: false);
        Assert.Equal(System.DBNull.Value, Utilities.HistorySet.Tables[ResourceStrings.GetString(-1686518113)].Rows[0][8]);

        // Reading the empty setting returns its default and writes that default back; the next
        // start shows it as the string "False".
        Assert.False(ConfigValues.IsDecryptionAuthenticated());
        ProgramStart.Start(first: false);

        Assert.Equal("False", Utilities.HistorySet.Tables[ResourceStrings.GetString(-1686518113)].Rows[0][8]);
    }

    [Fact]
    public void SecretCodesGetTheNextFreeIdAndAreFoundByName()
    {
        ProgramStart.Start(first: true);
        foreach (string name in new[] { "Alice", "Bob" })
        {
            Assert.True(AccessDatabase.InsertWithNextId(name, "code of " + name));
            RecordWriter.AddRecord(name, "code of " + name);
        }

        // Ids start at 1 and each insert takes the next free one, so Bob, added second, gets 2.
        Assert.Equal(2, ValueStore.FindIdByName("Bob"));
        Assert.Equal("code of Bob", ValueStore.GetStoredCode("Bob"));
        ProgramStart.Start(first: false);

        Assert.Equal(1, ValueStore.FindIdByName("Alice"));
        Assert.Equal("code of Alice", ValueStore.GetStoredCode("Alice"));
        Assert.Equal("code of Bob", ValueStore.GetStoredCode("Bob"));
    }
}
