using System;
using System.Reflection;
using System.Windows.Forms;
using iotp;
using Xunit;

public class CryptoTests
{
    static object Call(Main main, string name, params object[] args)
    {
        return typeof(Main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, args);
    }

    // A main window whose editor holds the text that makes is given the cipher kind's tags.
    static Main NewMain(Func<Main, string> makeText)
    {
        Main main = new Main();
        main.ActiveTextBox = new TextBox { Multiline = true };
        main.WrapSelectionInTag(ResourceStrings.GetString(-1686509482));
        main.WrapSelectionInTag(ResourceStrings.GetString(-1686509498));
        main.ActiveTextBox.Text = makeText(main);
        return main;
    }

    [Fact]
    public void TagsFindExtractAndStripABlock()
    {
        Main main = NewMain(m => "x\r\n" + m.FilePath + "\r\n AB12 \r\n" + m.KeyFileTag + "\r\n" + m.KeyFileTag);
        Assert.True((bool)Call(main, "TryReplaceBetweenTags", main.ActiveTextBox.Text, main.FilePath, main.KeyFileTag, true, true));
        Assert.Equal("AB12", main.KeyText);
        Assert.True((bool)Call(main, "TryReplaceBetweenTags", main.ActiveTextBox.Text, main.FilePath, main.KeyFileTag, false, false));
        Assert.Equal("\r\n AB12 \r\n", main.ActiveTextBox.Text);
    }

    [Fact]
    public void TagsAnswerFalseWithoutABlock()
    {
        Main main = NewMain(m => m.CipherKeyTag + " text " + m.CipherKeyPath + m.FilePath);
        string text = main.ActiveTextBox.Text;
        Assert.False((bool)Call(main, "TryReplaceBetweenTags", text, main.CipherKeyPath, main.CipherKeyTag, false, false));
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
        Main main = NewMain(m => m.FilePath + "\r\n" + CryptoUtils.InsertSeparators(Convert.ToBase64String(data)) + "\r\n" + m.KeyFileTag);
        string document = main.ActiveTextBox.Text;
        ToolStripComboBox format = main.GetComboBox10();
        if (format.Items.Count == 0)
            format.Items.AddRange(new object[] { "Base64", "Hex" });
        format.SelectedIndex = 1;
        Assert.Equal(main.FilePath + "\r\n" + CryptoUtils.InsertSeparators(Utilities.BytesToHexString(data)) + "\r\n" + main.KeyFileTag, main.ActiveTextBox.Text);
        format.SelectedIndex = 0;
        Assert.Equal(document, main.ActiveTextBox.Text);
    }
}
