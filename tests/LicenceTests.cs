using Xunit;

public class LicenceTests
{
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
