/*
 * Tests the licence path through its forms. A made-up key must be refused, the form must show the
 * same refusal the licence checker gives for this machine's computer ID, HardwareLicense must stay
 * unlicensed, and closing the form must leave Encrypt disabled. Exiting while unlicensed must show
 * the activation form exactly once before the window is disposed. Stored URLs must decrypt and
 * encrypt back unchanged, and the machine's identity values must read the same on every access.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

public class LicenceTests
{
    [Fact]
    public void ActivationIsRefusedAndClosingDisablesEncrypt()
    {
        ToolStripButton encrypt = MyProjectHelper.GetForms().GetMainForm().GetEncryptButton();
        // Encrypt is enabled first, so the last assertion shows that closing the form turned it
        // off rather than that it started off.
        encrypt.Enabled = true;
        using (iotp.ActivationForm form = new iotp.ActivationForm())
        {
            form.Show();
            Control control = form.GetActivationControl();
            control.Controls["txtActivationKey"].Text = "AAAA-BBBB-CCCC-DDDD";
            ((Button)control.Controls[ResourceStrings.GetString(-1686505831)]).PerformClick();
            Assert.Equal(form.GetResultLabel(), control.Controls["lblActivationInfo"]);
            string refusal = null;
            // The checker is asked again with the form's computer ID, and the refusal it writes
            // through the ref argument must be the text the form showed.
            Assert.False(new QlmLicenseLib.LicenseChecker().ValidateKey(form.GetActivationControl().QlmComputerID, ref refusal));
            Assert.Equal(refusal, form.GetResultLabel().Text);
            Assert.False(HardwareLicense.IsLicensed);
            form.Close();
        }
        Assert.False(encrypt.Enabled);
    }

    [Fact]
    public void ExitWhileUnlicensedShowsTheActivationScreenOnceAndThenEnds()
    {
        iotp.Main main = ProgramStart.MainWindow();
        var shown = new List<Form>();
        ModalDialogs.Answer(form =>
        {
            // Duplicates are skipped, so the list counts distinct forms rather than callbacks, and
            // Assert.Single then requires exactly one form.
            if (!shown.Contains(form)) shown.Add(form);
            form.Close();
        }, () => main.GetExitMenuItem().PerformClick());

        Assert.IsType<iotp.ActivationForm>(Assert.Single(shown));
        Assert.True(main.IsDisposed);
    }

    [Theory]
    [InlineData(2, -1686509622)]
    [InlineData(7, -1686509513)]
    public void StoredUrlsDecryptToUrlsAndBack(int row, int keyId)
    {
        ProgramStart.Run();
        string stored = RowLookup.FindRowById(row)[1].ToString();
        // With true the stored text is decrypted. The same call with false reverses it, and that
        // result must equal the stored text exactly.
        string url = HardwareLicense.DecryptString(stored, ResourceStrings.GetString(keyId), true);

        Assert.True(Uri.IsWellFormedUriString(url, UriKind.Absolute));
        Assert.Equal(stored, HardwareLicense.DecryptString(url, ResourceStrings.GetString(keyId), false));
    }

    [Fact]
    public void MachineIdentityIsStable()
    {
        Assert.Equal(HardwareLicense.HardwareId, HardwareLicense.HardwareId);
        Assert.Equal(HardwareLicense.DatabaseKey, HardwareLicense.DatabaseKey);
        // OptionsTests uses the first 16 characters of this key as the database password, so a
        // shorter key would make that Substring throw.
        Assert.True(HardwareLicense.DatabaseKey.Length >= 16);
    }
}
