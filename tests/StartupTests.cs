using Xunit;

public class StartupTests
{
    [Fact]
    public void ProgramBuilds()
    {
        Assert.NotNull(typeof(iotp.Main));
    }
}
