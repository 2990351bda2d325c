using iotp;
using Xunit;

public class StartupTests
{
    [Fact]
    public void TheStartMakesTheMainWindowWithItsMenusAndAnEditor()
    {
        // As ApplicationStartup.OnCreateMainForm: the databases first, then the main form.
        using (Main main = ProgramStart.MainWindow())
        {
            Assert.Equal(5, main.GetMainMenu().Items.Count);
            Assert.Equal(12, main.GetNewMenuItem().DropDownItems.Count);
            Assert.Same(main.ActiveTextBox, main.GetDocumentTabs().SelectedTab.Controls[0]);
            Assert.Equal("Base64", main.GetComboBox10().Text);
        }
    }
}
