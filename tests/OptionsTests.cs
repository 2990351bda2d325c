using Xunit;

public class OptionsTests
{
    [Fact]
    public void PrepareCodeRoundTripsAndDiffersUnderAnotherPassword()
    {
        string key = CryptoUtils.ComputeMd5Hash("N/A");
        string stored = HardwareLicense.PrepareCode("my secret code", true, key);

        Assert.NotEqual("my secret code", stored);
        Assert.Equal("my secret code", HardwareLicense.PrepareCode(stored, false, key));
        Assert.NotEqual(stored, HardwareLicense.PrepareCode("my secret code", true, CryptoUtils.ComputeMd5Hash("other")));
    }
}
