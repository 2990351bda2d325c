/*
 * Tests the stored secret codes. PrepareCode encrypts with true and decrypts with false, under a
 * key. Add stores a code under the current password hash in both the Access database and the
 * in-memory records. Options > Edit must rename and recode a record in a way that survives a
 * reload, and a changed password must read every re-encoded code while the old one reads none.
 * Dispose restarts the program as a first start after each test, so no test sees another's records
 * or password.
 */
using System.Data;
using System.Security.Cryptography;
using Xunit;

// Each test leaves the databases as a first start makes them: Options > Edit selects the edited
// code, which Encrypt would then use.
public class OptionsTests : System.IDisposable
{
    public void Dispose() => ProgramStart.Start(first: true);

    private static string Read(string stored, string key)
    {
        // A wrong key either throws, which gives null here, or yields other text. Either way the
        // result differs from the code, which is all the old-password check needs.
        try { return HardwareLicense.PrepareCode(stored, false, key); }
        catch (CryptographicException) { return null; }
    }

    // Tools > Options > New: the code is stored under the password hash, then listed.
    private static void Add(string name, string code)
    {
        string stored = HardwareLicense.PrepareCode(code, true, ConfigValues.GetPasswordHash());
        // InsertWithNextId must report success, and RecordWriter then adds the same name and
        // stored text to the in-memory records.
        Assert.True(AccessDatabase.InsertWithNextId(name, stored));
        RecordWriter.AddRecord(name, stored);
    }

    [Fact]
    public void PrepareCodeRoundTripsAndDiffersUnderAnotherPassword()
    {
        string key = CryptoUtils.ComputeMd5Hash("N/A");
        string stored = HardwareLicense.PrepareCode("my secret code", true, key);

        Assert.NotEqual("my secret code", stored);
        Assert.Equal("my secret code", HardwareLicense.PrepareCode(stored, false, key));
        // The same plain text under another key's hash must give different stored text, so the key
        // really takes part.
        Assert.NotEqual(stored, HardwareLicense.PrepareCode("my secret code", true, CryptoUtils.ComputeMd5Hash("other")));
    }

    [Fact]
    public void NewCodeIsFoundAndKeepsItsEditsAfterTheListIsReloaded()
    {
        ProgramStart.Run();
        Add("Carol", "carol's code");
        Assert.Equal("carol's code", Read(ValueStore.GetStoredCode("Carol"), ConfigValues.GetPasswordHash()));

        // Options > Edit, with the password, the name and the code both changed.
        using (var options = new iotp.dlgOptions())
        {
            options.Show();
            // FindStringExact gives the index of the name just added, and selecting it is what
            // Edit acts on.
            options.NameComboBox().SelectedIndex = options.NameComboBox().FindStringExact("Carol");
            // The callback answers each form by its type, the password dialog and then the code
            // editor, so it does not rely on their order.
            ModalDialogs.Answer(form =>
            {
                if (form is iotp.dlgPassword password)
                {
                    password.GetPasswordTextBox().Text = "N/A";
                    password.GetOkButton().PerformClick();
                }
                else if (form is iotp.dlgSecretCode edit)
                {
                    edit.NameTextBox().Text = "Caroline";
                    edit.CodeTextBox().Text = "new code";
                    edit.OkButton().PerformClick();
                }
            }, () => options.EditButton().PerformClick());
        }
        // The reload that Delete does.
        Utilities.PadSet.Clear();
        Utilities.PadSet.Reset();
        AccessDatabase.FillDataSetFromTable("List1", Utilities.ApplicationDirectory + "List1.mdb", Utilities.PadSet, HardwareLicense.DatabaseKey.Substring(0, 16));

        // FindIdByName gives 0 for the old name, so Edit renamed the record rather than adding a
        // second one.
        Assert.Equal(0, ValueStore.FindIdByName("Carol"));
        Assert.Equal("new code", Read(ValueStore.GetStoredCode("Caroline"), ConfigValues.GetPasswordHash()));
    }

    [Fact]
    public void ChangedPasswordReadsEveryCodeAndTheOldOneNone()
    {
        // Starting afresh here, and not only in Dispose, makes the old hash the one a first start
        // sets, whatever ran before.
        ProgramStart.Start(first: true);
        string old = ConfigValues.GetPasswordHash();
        Add("Dave", "dave's code");
        Add("Erin", "erin's code");

        // dlgChange with the new password mistyped: an error, no change, and no OK.
        using (var change = new iotp.dlgChange { expectedText = "new password" })
        {
            change.Show();
            change.GetInputBox().Text = "new pasword";
            // The mistyped confirmation raises a message box. MessageShownBy returns its text,
            // which must be this resource string, and the dialog must not end with OK.
            Assert.Equal(ResourceStrings.GetString(-1686516098), ModalDialogs.MessageShownBy(() => change.GetOkButton().PerformClick()));
            Assert.NotEqual(System.Windows.Forms.DialogResult.OK, change.DialogResult);
        }
        Assert.Equal(old, ConfigValues.GetPasswordHash());

        // dlgChange with the new password typed twice, then btnChange_Click's re-encoding.
        Assert.True(ConfigWriter.SetPasswordHash("new password"));
        foreach (DataRow row in Utilities.PadSet.Tables["List1"].Rows)
            RecordWriter.TrySetCode(row[1].ToString(), HardwareLicense.PrepareCode(HardwareLicense.PrepareCode(row[2].ToString(), false, old), true, ConfigValues.GetPasswordHash()));
        // Restarting without a first start reloads the records, so the reads below prove the
        // re-encoded codes were kept.
        ProgramStart.Start(first: false);

        foreach (string name in new[] { "Dave", "Erin" })
        {
            Assert.Equal(name.ToLower() + "'s code", Read(ValueStore.GetStoredCode(name), ConfigValues.GetPasswordHash()));
            Assert.NotEqual(name.ToLower() + "'s code", Read(ValueStore.GetStoredCode(name), old));
        }
    }
}
