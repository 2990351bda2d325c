/*
 * End-to-end tests of the pad cipher, the hash line and the tag handling, driven through the main
 * window and the pad dialog as the menus drive them. Encrypt and Decrypt run the dialog's OK and
 * WriteDocument, and both copy the editor into SavedText first, because WriteDocument reads it.
 * WrittenHash and HashMatches compare the hash line with the hash of the plain block. The Options
 * settings are shared, so a test that turns settings on resets them afterwards.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using iotp;
using Xunit;

public class CryptoTests
{
    static object Call(Main main, string name, params object[] args)
    {
        // Private methods of Main are reached by reflection; a misspelled name gives a null method
        // and the call throws.
        return typeof(Main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, args);
    }

    /// <summary>
    /// Accented letters and the euro sign each take more than one UTF-8 byte, so the round trip
    /// also checks the byte encoding.
    /// </summary>
    const string Message = "Première ligne, déjà vue\r\nDeuxième : ça coûte 5 €\r\nFin.";

    // The program's start and its main window, shown so that its Load makes the first tab and
    // fills the format box, with the text in that tab's editor; the tags of both kinds are set.
    static Main Start(string text)
    {
        Main main = ProgramStart.MainWindow();
        main.ActiveTextBox.Text = text;
        main.SetTags(ResourceStrings.GetString(-1686509482));
        main.SetTags(ResourceStrings.GetString(-1686509498));
        return main;
    }

    // Encrypt as EncryptTextClick hands it on and the dialog's OK does it, with the code
    // selected in Options ("N/A").
    static string Encrypt(Main main)
    {
        main.SavedText = main.ActiveTextBox.Text;
        OneTimePadKey pad = new OneTimePadKey { IsCreateMode = true };
        // Load selects the Options choice, which btnOK_Click then reads from the box's text.
        typeof(OneTimePadKey).GetMethod("OneTimePadKey_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { pad, EventArgs.Empty });
        typeof(OneTimePadKey).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { pad, EventArgs.Empty });
        return main.ActiveTextBox.Text;
    }

    // Decrypt as DecryptTextClick parses the cipher block and the dialog's OK writes the result.
    static string Decrypt(Main main, string code)
    {
        main.SavedText = main.ActiveTextBox.Text;
        // The cipher tags are set so that TryReplaceBetweenTags looks for the cipher block.
        main.SetTags(ResourceStrings.GetString(-1686509482));
        Assert.True((bool)Call(main, "TryReplaceBetweenTags", main.ActiveTextBox.Text, main.CipherBeginTag, main.CipherEndTag, true, true));
        // Line breaks inside the block are removed. Hex is tried first, and Base64 is the fallback
        // when hex parsing gives null.
        string data = main.KeyText.Replace("\r\n", string.Empty);
        OneTimePadKey pad = new OneTimePadKey { IsCreateMode = false, KeyBytes = Utilities.HexStringToBytes(data) ?? Convert.FromBase64String(data) };
        pad.WriteDocument(code);
        return main.ActiveTextBox.Text;
    }

    // The hash that the hash line holds after its label.
    static string WrittenHash(Main main)
    {
        string label = ResourceStrings.GetString(-1686509092);
        string text = main.ActiveTextBox.Text.ToLower();
        // The 64 characters after the label are a SHA-256 written as hex.
        return text.Substring(text.IndexOf(label) + label.Length, 64);
    }

    // What Verify hash compares: the hash line's hash, and the hash of the plain block.
    static bool HashMatches(Main main)
    {
        return WrittenHash(main) == (string)Call(main, "GetBlockHash", ResourceStrings.GetString(-1686509498));
    }

    [Fact]
    public void EncryptThenDecryptGivesTheMessageBack()
    {
        Main main = Start(Message);
        string encrypted = Encrypt(main);
        Assert.DoesNotContain("ligne", encrypted);
        string decrypted = Decrypt(main, Utilities.OptionsStore.GetDefaultCode());
        // StartsWith is used because the copied hash line follows the plain end tag.
        Assert.StartsWith(main.PlainBeginTag + "\r\n" + Message + "\r\n" + main.PlainEndTag + "\r\n", decrypted);
    }

    [Fact]
    public void TheHashLineVerifiesTheDecryptedDocumentAndNotATamperedOne()
    {
        Main main = Start(Message);
        Encrypt(main);
        Decrypt(main, Utilities.OptionsStore.GetDefaultCode());
        Assert.True(HashMatches(main));
        // Changing one character in the plain block changes its hash, which then no longer matches
        // the hash line.
        main.ActiveTextBox.Text = main.ActiveTextBox.Text.Replace("5 €", "6 €");
        Assert.False(HashMatches(main));

        // Verify hash on a hash line cut short says that the hash does not match.
        main.ActiveTextBox.Text = main.ActiveTextBox.Text.Substring(0, main.ActiveTextBox.Text.Length - 10);
        Assert.Equal(ResourceStrings.GetString(-1686508946), ModalDialogs.MessageShownBy(() => main.GetVerifyHashMenuItem().PerformClick()));
    }

    [Fact]
    public void AnotherSecretCodeGivesNoMessage()
    {
        Main main = Start(Message);
        Encrypt(main);
        // A different code gives a different keystream, so the message is absent and the copied
        // hash line does not match.
        Assert.DoesNotContain(Message, Decrypt(main, "another code"));
        Assert.False(HashMatches(main));
    }

    [Fact]
    public void AChangedAuthenticationValueGivesNoMessage()
    {
        Main main = Start(Message);
        ConfigWriter.SetDecryptionAuthenticated(true);
        ConfigWriter.SetUserInKey(true);
        try
        {
            Encrypt(main);
            Assert.Contains(Message, Decrypt(main, Utilities.OptionsStore.GetDefaultCode()));
            // The editor is set back to the encrypted document, which the previous Decrypt saved
            // in SavedText before replacing the editor's text.
            main.ActiveTextBox.Text = main.SavedText;
            ConfigWriter.SetUserInKey(false);
            // With the user name left out of the seed, the keystream differs from the one used for
            // encryption.
            Assert.DoesNotContain(Message, Decrypt(main, Utilities.OptionsStore.GetDefaultCode()));
        }
        finally
        {
            ConfigWriter.SetDecryptionAuthenticated(false);
            ConfigWriter.SetUserInKey(false);
        }
    }

    [Fact]
    public void GetHashCodeShowsTheSha256OfTheDecryptedMessageAsTheHashLineHoldsIt()
    {
        Main main = Start(Message);
        Encrypt(main);
        Decrypt(main, Utilities.OptionsStore.GetDefaultCode());
        string shown = null;
        // Answer runs the handler on the dialog that the click opens, so the hash text is read
        // before the form closes.
        ModalDialogs.Answer(form =>
        {
            shown = ((dlgHashCode)form).GetHashTextBox().Text;
            form.Close();
        }, () => main.GetHashCodeMenuItem().PerformClick());

        Assert.Equal(WrittenHash(main), shown);
        // The expected hash wraps the message in CR LF on both sides, as WriteDocument does before
        // hashing.
        byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("\r\n" + Message + "\r\n"));
        Assert.Equal(BitConverter.ToString(hash).Replace("-", "").ToLower(), shown);
    }

    [Fact]
    public void CopyEncryptedPutsTheDataBetweenTheCipherTagsOnTheClipboard()
    {
        Main main = Start(Message);
        string encrypted = Encrypt(main);
        int start = encrypted.IndexOf(main.CipherBeginTag) + main.CipherBeginTag.Length;
        string data = encrypted.Substring(start, encrypted.IndexOf(main.CipherEndTag) - start).Trim();
        Clipboard.Clear();

        main.GetCopyEncryptedMenuItem().PerformClick();

        Assert.Equal(data, Clipboard.GetText());
    }

    [Fact]
    public void TagsFindExtractAndStripABlock()
    {
        Main main = Start(string.Empty);
        // A second end tag after the block shows that the first end tag closes it.
        main.ActiveTextBox.Text = "x\r\n" + main.CipherBeginTag + "\r\n AB12 \r\n" + main.CipherEndTag + "\r\n" + main.CipherEndTag;
        Assert.True((bool)Call(main, "TryReplaceBetweenTags", main.ActiveTextBox.Text, main.CipherBeginTag, main.CipherEndTag, true, true));
        Assert.Equal("AB12", main.KeyText);
        Assert.True((bool)Call(main, "TryReplaceBetweenTags", main.ActiveTextBox.Text, main.CipherBeginTag, main.CipherEndTag, false, false));
        // Called with false twice, the call leaves the editor with only the untrimmed text between
        // the tags.
        Assert.Equal(" AB12 ", main.ActiveTextBox.Text);
    }

    [Fact]
    public void TagsAnswerFalseWithoutABlock()
    {
        Main main = Start(string.Empty);
        // The end tag comes before the begin tag, so there is no plain block and the editor must
        // stay as it was.
        main.ActiveTextBox.Text = main.PlainEndTag + " text " + main.PlainBeginTag + main.CipherBeginTag;
        string text = main.ActiveTextBox.Text;
        Assert.False((bool)Call(main, "TryReplaceBetweenTags", text, main.PlainBeginTag, main.PlainEndTag, false, false));
        Assert.Equal(text, main.ActiveTextBox.Text);
    }

    [Fact]
    public void HexStringToBytesRefusesNonHex()
    {
        Assert.Null(Utilities.HexStringToBytes("0G"));
        Assert.Null(Utilities.HexStringToBytes("ABC"));
    }

    [Fact]
    public void FormatBoxTurnsTheDataToHexAndBack()
    {
        byte[] data = new byte[100];
        new Random(7).NextBytes(data);
        Main main = Start(string.Empty);
        main.ActiveTextBox.Text = main.CipherBeginTag + "\r\n" + CryptoUtils.InsertSeparators(Convert.ToBase64String(data)) + "\r\n" + main.CipherEndTag;
        string document = main.ActiveTextBox.Text;
        ToolStripComboBox format = main.GetFormatComboBox();
        // Changing the format box rewrites the block in place (hex at 1, Base64 at 0), so
        // switching back must restore the exact document.
        format.SelectedIndex = 1;
        Assert.Equal(main.CipherBeginTag + "\r\n" + CryptoUtils.InsertSeparators(Utilities.BytesToHexString(data)) + "\r\n" + main.CipherEndTag, main.ActiveTextBox.Text);
        format.SelectedIndex = 0;
        Assert.Equal(document, main.ActiveTextBox.Text);
    }
}
