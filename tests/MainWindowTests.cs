/*
 * Drives the main window through its menu items and toolbar buttons and checks the editor tabs,
 * Save As and Open, word wrap, the About box, closing prompts, Replace all, printing and the
 * editor font. Each test gets a window from ProgramStart.MainWindow and disposes it with using.
 * ModalDialogs.Answer runs an action and hands each form that opens meanwhile to a callback, which
 * fills it in or closes it. The font test then restarts the program to show that its settings were
 * kept.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iotp;
using Xunit;

// The main window as the program starts it (MyProjectHelper's main form, shown, so that its Load
// makes the first tab), with its menus, toolbar buttons and the Find dialog it opens.
public class MainWindowTests
{
    static Main Start()
    {
        return ProgramStart.MainWindow();
    }

    // Replace all and a changed tab's Close end in a message box, closed as its Cancel would.
    static void ClosingMessageBoxes(Action action)
    {
        // Every dialog that the action raises is closed, whatever its kind, so the action never
        // waits on input.
        ModalDialogs.Answer(form => form.Close(), action);
    }

    [Fact]
    public void NewTabBecomesTheActiveEditorAndCloseFollowsTheTabCount()
    {
        using (Main main = Start())
        {
            TextBox first = main.ActiveTextBox;
            // With only the first tab open, Close is disabled, so the last tab cannot be closed
            // this way.
            Assert.False(main.GetCloseMenuItem().Enabled);

            main.GetNewMenuItem().PerformClick();

            Assert.Equal(2, main.GetMainTabs().TabCount);
            Assert.NotSame(first, main.ActiveTextBox);
            // Each tab page carries a TabEditorPanel in its Tag. ActiveTextBox must be the
            // selected page's editor, not just any new text box.
            Assert.Same(((TabEditorPanel)main.GetMainTabs().SelectedTab.Tag).Editor, main.ActiveTextBox);
            Assert.True(main.GetCloseMenuItem().Enabled);
            Assert.True(main.GetCloseButton().Enabled);

            // Closing the second tab returns to the first. The count falls to 1, the first editor
            // is active again and both Close controls are disabled once more.
            main.GetCloseMenuItem().PerformClick();

            Assert.Equal(1, main.GetMainTabs().TabCount);
            Assert.Same(first, main.ActiveTextBox);
            Assert.False(main.GetCloseMenuItem().Enabled);
            Assert.False(main.GetCloseButton().Enabled);
        }
    }

    [Fact]
    public void ToolbarButtonsPerformTheirMenuItems()
    {
        using (Main main = Start())
        {
            main.GetNewButton().PerformClick();
            Assert.Equal(2, main.GetMainTabs().TabCount);

            main.ActiveTextBox.Text = "cut me";
            main.ActiveTextBox.SelectAll();
            // Cut on the fully selected text empties the box, so the button acts on the active
            // editor's selection.
            main.GetCutButton().PerformClick();
            Assert.Equal("", main.ActiveTextBox.Text);
        }
    }

    [Fact]
    public void SaveAsWritesTheEditorsTextAndOpenBringsItBackInANewTab()
    {
        // A GUID file name in the temp folder keeps runs from clashing with each other or with
        // files already there.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
        using (Main main = Start())
        {
            main.ActiveTextBox.Text = "first line\r\nsecond line";
            // ChooseFile fills the file dialog with path, so Save As writes there without a user.
            ModalDialogs.Answer(form => ModalDialogs.ChooseFile(form, path), () => main.GetSaveAsMenuItem().PerformClick());
            Assert.Equal("first line\r\nsecond line", File.ReadAllText(path));

            main.ActiveTextBox.Text = string.Empty;
            ModalDialogs.Answer(form => ModalDialogs.ChooseFile(form, path), () => main.GetOpenMenuItem().PerformClick());
            // Open does not replace the current tab. It adds a second tab, titled with the bare
            // file name, whose editor holds the file's text.
            Assert.Equal(2, main.GetMainTabs().TabCount);
            Assert.Equal(Path.GetFileName(path), main.GetMainTabs().SelectedTab.Text);
            Assert.Equal("first line\r\nsecond line", main.ActiveTextBox.Text);
        }
        File.Delete(path);
    }

    [Fact]
    public void WordWrapChangesOnlyTheSelectedTab()
    {
        using (Main main = Start())
        {
            TextBox first = main.ActiveTextBox;
            // The starting wrap is read rather than assumed, so the test holds whichever way new
            // editors start.
            bool wrap = first.WordWrap;
            main.GetNewMenuItem().PerformClick();
            main.GetWordWrapMenuItem().PerformClick();
            Assert.Equal(!wrap, main.ActiveTextBox.WordWrap);
            Assert.Equal(!wrap, main.GetWordWrapMenuItem().Checked);

            // After switching back, both the first editor and the menu check mark must show the
            // first tab's own setting, so wrap is kept per editor.
            ClickTab(main, 0);
            Assert.Equal(wrap, first.WordWrap);
            Assert.Equal(wrap, main.GetWordWrapMenuItem().Checked);
        }
    }

    [Fact]
    public void AboutShowsTheProgramsTitleVersionCopyrightAndDescription()
    {
        Assembly program = typeof(Main).Assembly;
        string[] shown = null;
        using (Main main = Start())
            ModalDialogs.Answer(form =>
            {
                AboutBox1 about = (AboutBox1)form;
                shown = new[] { about.Text, about.GetVersionLabel().Text, about.GetCopyrightLabel().Text, about.GetDescriptionTextBox().Text };
                form.Close();
            }, () => main.GetAboutMenuItem().PerformClick());

        Assert.EndsWith(program.GetCustomAttribute<AssemblyTitleAttribute>().Title, shown[0]);
        Assert.EndsWith(program.GetName().Version.ToString(), shown[1]);
        Assert.Equal(program.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, shown[2]);
        Assert.StartsWith(program.GetCustomAttribute<AssemblyDescriptionAttribute>().Description, shown[3]);
    }

    // A click on a tab, as the tab strip reports it.
    static void ClickTab(Main main, int index)
    {
        // Setting SelectedIndex changes the page. OnMouseDown is protected on Control, so
        // reflection invokes it with a single left click at 0,0, running what the window does when
        // a tab is clicked.
        main.GetMainTabs().SelectedIndex = index;
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(main.GetMainTabs(), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
    }

    [Fact]
    public void OnlyAChangedTabAsksBeforeClosingAndEachTabKeepsItsChange()
    {
        using (Main main = Start())
        {
            main.ActiveTextBox.Text = "unsaved";
            main.GetNewMenuItem().PerformClick();
            // The new tab has no changes, so it closes even though any message box is answered as
            // Cancel.
            ClosingMessageBoxes(() => main.GetCloseMenuItem().PerformClick());
            Assert.Equal(1, main.GetMainTabs().TabCount);

            main.GetNewMenuItem().PerformClick();
            ClickTab(main, 0);
            Assert.Equal("unsaved", main.ActiveTextBox.Text);
            // The first tab holds changed text, and its message box is closed as Cancel would be,
            // so both tabs stay and the text is kept.
            ClosingMessageBoxes(() => main.GetCloseMenuItem().PerformClick());

            Assert.Equal(2, main.GetMainTabs().TabCount);
            Assert.Equal("unsaved", main.ActiveTextBox.Text);
        }
    }

    /// <summary>
    /// Opens Find, expands it, sets the text and options, and presses Replace all, closing the
    /// message box it ends with. The dialog is returned so the caller can close it or check
    /// CurrentSearch.
    /// </summary>
    static Find ReplaceAll(Main main, string text, string find, string replace, bool matchCase, bool wholeWord, bool up = false)
    {
        main.ActiveTextBox.Text = text;
        main.GetFindMenuItem().PerformClick();
        Find dialog = main.CurrentSearch;
        dialog.GetExpandButton().PerformClick();
        dialog.GetFindCombo().Text = find;
        dialog.GetReplaceCombo().Text = replace;
        dialog.GetMatchCaseCheckBox().Checked = matchCase;
        dialog.GetWholeWordCheckBox().Checked = wholeWord;
        dialog.GetSearchUpRadio().Checked = up;
        ClosingMessageBoxes(() => dialog.GetReplaceAllButton().PerformClick());
        return dialog;
    }

    [Fact]
    public void ReplaceAllKeepsToWholeWordsOfTheSameCaseAndClosingTheDialogEndsTheSearch()
    {
        using (Main main = Start())
        {
            // With match case and whole word, only the three lowercase standalone cats change.
            // "Cat" differs in case, and "concat" and "catalog" hold cat only inside a word.
            Find dialog = ReplaceAll(main, "Cat cat concat cat catalog cat", "cat", "dog", true, true);

            Assert.Equal("Cat dog concat dog catalog dog", main.ActiveTextBox.Text);
            dialog.Close();
            // Closing the dialog clears the window's CurrentSearch.
            Assert.Null(main.CurrentSearch);
        }
    }

    [Fact]
    public void ReplaceAllReplacesEveryMatchWhateverTheReplacementsLength()
    {
        using (Main main = Start())
        {
            // With both options off, "cat" and both halves of "Catcat" match. Each longer
            // replacement shifts the positions after it, yet all three must still change.
            ReplaceAll(main, "cat Catcat", "cat", "kitten", false, false).Close();
            Assert.Equal("kitten kittenkitten", main.ActiveTextBox.Text);

            // Upwards, from the end, and past a replacement that holds the search term.
            ReplaceAll(main, "cat concat", "cat", "cats", false, false, up: true).Close();
            // Upwards, "concat" becomes "concats" first and the "cat" at the start follows.
            // Looking again inside the new "cats" would match without end, so the search must go
            // on before it.
            Assert.Equal("cats concats", main.ActiveTextBox.Text);
        }
    }

    static int PrintedPages(Main main, Graphics graphics)
    {
        // PrintPage is called until it reports no more pages. The cap of 20 stops a runaway loop,
        // so the range assertion fails instead of the test hanging.
        int pages = 0;
        PrintPageEventArgs page;
        do
        {
            // A new event args is made for each page and starts with HasMorePages false, so only
            // PrintPage setting it keeps the loop going.
            page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
            main.PrintPage(main.GetPrintJob(), page);
            pages++;
        } while (page.HasMorePages && pages < 20);
        return pages;
    }

    [Fact]
    public void PrintPageLaysALongTextOverMorePagesAndStartsAgainAfterTheLast()
    {
        using (Main main = Start())
        using (Bitmap sheet = new Bitmap(850, 1100))
        using (Graphics graphics = Graphics.FromImage(sheet))
        {
            // PrintPage lays out the private InputText field, so reflection sets it to 200 short
            // lines, which the test expects to need at least two pages within these bounds.
            typeof(Main).GetField("InputText", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(main, string.Concat(Enumerable.Repeat("a line of the text\r\n", 200)));
            int pages = PrintedPages(main, graphics);

            Assert.InRange(pages, 2, 19);
            // A second run must give the same count, which holds only if PrintPage starts again
            // from the top after its last page.
            Assert.Equal(pages, PrintedPages(main, graphics));
        }
    }

    [Fact]
    public void TheChosenFontFillsEveryTabAndIsKeptWithItsColourForTheNextStart()
    {
        Font font = new Font(FontFamily.GenericMonospace, 13f, FontStyle.Italic);
        using (Main main = Start())
        {
            main.GetNewMenuItem().PerformClick();
            // A second tab is open first, so the test shows that the font reaches every tab and
            // not only the active one.
            main.SetEditorFont(font, Color.DarkRed);
            foreach (TabPage page in main.GetMainTabs().TabPages)
            {
                Assert.Equal(font, ((TabEditorPanel)page.Tag).Editor.Font);
                // Each editor must still fill its page's client area after the font change.
                Assert.Equal(page.ClientSize, ((TabEditorPanel)page.Tag).Editor.Size);
            }
        }
        // Restarting with first: false keeps the saved settings, so the new window must show the
        // font and colour chosen before.
        ProgramStart.Start(first: false);
        using (Main main = Start())
        {
            Assert.Equal(font, main.ActiveTextBox.Font);
            // Colours are compared by ARGB because a named Color and one built from the same value
            // are not equal.
            Assert.Equal(Color.DarkRed.ToArgb(), main.ActiveTextBox.ForeColor.ToArgb());
        }
    }
}
