/*
 * Checks that starting the program gives a main window with five menus, a twelve-item File menu,
 * the selected tab's first control as the active editor and Base64 as the chosen format.
 */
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
            Assert.Equal(5, main.GetMenuBar().Items.Count);
            Assert.Equal(12, main.GetFileMenu().DropDownItems.Count);
            Assert.Same(main.ActiveTextBox, main.GetMainTabs().SelectedTab.Controls[0]);
            Assert.Equal("Base64", main.GetFormatComboBox().Text);
        }
    }
}
