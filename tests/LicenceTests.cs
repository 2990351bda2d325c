using System.Windows.Forms;
using Xunit;

public class LicenceTests
{
    [Fact]
    public void ActivationIsRefusedAndClosingDisablesEncrypt()
    {
        ToolStripButton encrypt = MyProjectHelper.GetForms().GetMainForm().GetNewButton();
        encrypt.Enabled = true;
        using (iotp.ActivationForm form = new iotp.ActivationForm())
        {
            form.Show();
            Control control = form.GetActivationControl();
            control.Controls["txtActivationKey"].Text = "AAAA-BBBB-CCCC-DDDD";
            ((Button)control.Controls[ResourceStrings.GetString(-1686505831)]).PerformClick();
            Assert.Equal(form.GetResultLabel(), control.Controls["lblActivationInfo"]);
            string refusal = null;
            Assert.False(new QlmLicenseLib.LicenseChecker().ValidateKey(form.GetActivationControl().QlmComputerID, ref refusal));
            Assert.Equal(refusal, form.GetResultLabel().Text);
            Assert.False(HardwareLicense.IsLicensed);
            form.Close();
        }
        Assert.False(encrypt.Enabled);
    }

    [Fact]
    public void DecryptStringRoundTrips()
    {
        string key = ResourceStrings.GetString(-1686509622);
        string stored = HardwareLicense.DecryptString("https://www.example.com/buy/", key, false);
        Assert.NotEqual("https://www.example.com/buy/", stored);
        Assert.Equal("https://www.example.com/buy/", HardwareLicense.DecryptString(stored, key, true));
    }

    [Fact]
    public void MachineIdentityIsStable()
    {
        Assert.Equal(HardwareLicense.HardwareId, HardwareLicense.HardwareId);
        Assert.Equal(HardwareLicense.os, HardwareLicense.os);
        Assert.True(HardwareLicense.os.Length >= 16);
    }
}
