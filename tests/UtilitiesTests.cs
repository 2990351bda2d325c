/*
 * Tests NumericTextBox's key filter and XmlConfig's settings file. Typed calls the protected
 * OnKeyPress through reflection, and a key gets through when it is not marked handled. The XML
 * test writes a settings file beside the assembly, points XmlConfig at it, changes a value, and
 * checks it both through XmlConfig and in the file text, deleting the file whatever happens.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The numeric text box and the XML settings file beside the program.
public class UtilitiesTests
{
    static bool Typed(NumericTextBox box, char key)
    {
        var press = new KeyPressEventArgs(key);
        typeof(NumericTextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { press });
        return !press.Handled;
    }

    [Fact]
    public void NumericTextBoxTakesDigitsTheDecimalSeparatorAndTheNegativeSignAndNoLetters()
    {
        NumberFormatInfo format = CultureInfo.CurrentCulture.NumberFormat;
        using (var box = new NumericTextBox())
        {
            Assert.True(Typed(box, '7'));
            // The separator and the sign come from the current culture, so the test holds in
            // locales that write a comma.
            Assert.True(Typed(box, format.NumberDecimalSeparator[0]));
            Assert.True(Typed(box, format.NegativeSign[0]));
            Assert.False(Typed(box, 'x'));
        }
    }

    [Fact]
    public void TheXmlSettingsFileBesideTheProgramIsWrittenAndReadBack()
    {
        string path = Path.Combine(Path.GetDirectoryName(typeof(XmlConfig).Assembly.Location), "YHSettings.xml");
        File.WriteAllText(path, "<YHSettings><Theme Value=\"Blue\" /></YHSettings>");
        try
        {
            // Called after the file is written, so XmlConfig resolves its path with the file
            // already in place.
            XmlConfig.ResolveConfigPath();
            // Any dialog raised while the value is set is closed, so the call never waits on
            // input.
            ModalDialogs.Answer(form => form.Close(), () => XmlConfig.SetXmlSettingValue("Theme", "Green"));
            Assert.Equal("Green", XmlConfig.ReadXmlValue("Theme"));
            Assert.Contains("Green", File.ReadAllText(path));
        }
        finally
        {
            File.Delete(path);
        }
    }
}
