using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace iotp
{
    public partial class Main : Form
    {
        /// <summary>
        /// How much of InputText the pages printed so far have taken; back at 0 after the last page.
        /// </summary>
        private int PrintedLength;

        void HandleFormLoad(object sender, EventArgs e)
        {
            // The designer's page only lends its title and colour: every document tab is made by AddTab.
            GetMainTabs().TabPages.Clear();
            AddTab(GetEditorTab().Text, string.Empty);
            // The encryption handlers read index 0 as Base64 and any other as hex.
            GetFormatComboBox().Items.AddRange(new object[] { "Base64", "Hex" });
            GetFormatComboBox().SelectedIndex = 0;
            // Scaling to the form's font has resized the container since the last resize.
            HandleResizeLayout(sender, e);
            if (ConfigValues.IsTutorialShown()) ShowTutorialClick(this, e);
        }

        void HandleResizeBegin(object sender, EventArgs e)
        {
            // A drag keeps the margins the tool container had when it began.
            IsResizing = true;
            OffsetX = checked((short)(ClientSize.Width - GetMainContainer().Width));
            OffsetY = checked((short)(ClientSize.Height - GetMainContainer().Height));
        }

        void HandleResizeEnd(object sender, EventArgs e)
        {
            IsResizing = false;
        }

        void HandleResizeLayout(object sender, EventArgs e)
        {
            // Any other resize (startup, maximize, restore, a window manager without drag events) fits
            // the container from its place below the menu bar down to the status bar.
            if (!IsResizing)
            {
                OffsetX = 0;
                OffsetY = checked((short)(GetMainContainer().Top + GetStatusBar().Height));
            }
            if (WindowState != FormWindowState.Minimized)
                GetMainContainer().Size = new Size(ClientSize.Width - OffsetX, ClientSize.Height - OffsetY);
        }

        void HandleTabMouseDown(object sender, MouseEventArgs e)
        {
            SelectDocument(GetMainTabs().SelectedTab);
        }

        /// <summary>
        /// Makes the page's editor, changed flag and word wrap the window's own and gives the editor
        /// the focus; the document left behind keeps its changed flag in its panel. An open Find
        /// dialog follows the editor.
        /// </summary>
        void SelectDocument(TabPage page)
        {
            if (ActiveTextBox != null) ((TabEditorPanel)ActiveTextBox.Parent.Tag).IsDirty = IsDirty;
            GetMainTabs().SelectedTab = page;
            TabEditorPanel panel = (TabEditorPanel)page.Tag;
            ActiveTextBox = panel.Editor;
            IsDirty = panel.IsDirty;
            GetWordWrapMenuItem().Checked = panel.WordWrap;
            ActiveTextBox.Focus();
            GetCloseMenuItem().Enabled = GetMainTabs().TabCount > 1;
            GetCloseButton().Enabled = GetCloseMenuItem().Enabled;
            if (CurrentSearch != null) CurrentSearch.editor = ActiveTextBox;
        }

        void AddTab(string title, string path)
        {
            TextBox editor = new TextBox();
            editor.Multiline = true;
            editor.ScrollBars = ScrollBars.Both;
            editor.Dock = DockStyle.Fill;
            editor.WordWrap = GetWordWrapMenuItem().Checked;
            editor.Font = ConfigValues.GetFont();
            editor.ForeColor = ConfigValues.GetForeColor();
            editor.BackColor = ConfigValues.GetBackColor();
            editor.TextChanged += HandleEditorTextChanged;
            TabPage page = new TabPage(title);
            page.BackColor = GetEditorTab().BackColor;
            page.Controls.Add(editor);
            page.Tag = new TabEditorPanel(editor, path, editor.WordWrap);
            GetMainTabs().TabPages.Add(page);
            SelectDocument(page);
        }

        void HandleEditorTextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// True when the selected document may be closed: it has no unsaved change, or the user saved
        /// it or chose to drop the change.
        /// </summary>
        bool CanCloseDocument()
        {
            if (!IsDirty) return true;
            DialogResult answer = MessageBox.Show("Save the changes to " + GetMainTabs().SelectedTab.Text + "?", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes) HandleSaveClick(this, EventArgs.Empty);
            return answer == DialogResult.No || answer == DialogResult.Yes && !IsDirty;
        }

        void HandleNewTabClick(object sender, EventArgs e)
        {
            AddTab(GetEditorTab().Text, string.Empty);
        }

        void HandleCloseTabClick(object sender, EventArgs e)
        {
            if (!CanCloseDocument()) return;
            int index = GetMainTabs().SelectedIndex;
            TabPage page = GetMainTabs().SelectedTab;
            // A neighbour takes the selection and the focus first: Mono's TabControl fails when the
            // focus is in the tab that is removed.
            SelectDocument(GetMainTabs().TabPages[index == 0 ? 1 : index - 1]);
            GetMainTabs().TabPages.Remove(page);
            page.Dispose();
            SelectDocument(GetMainTabs().SelectedTab);
        }

        void HandleSaveClick(object sender, EventArgs e)
        {
            string path = ((TabEditorPanel)GetMainTabs().SelectedTab.Tag).FilePath;
            if (path.Length == 0) HandleSaveAsClick(sender, e); else SaveDocument(path);
        }

        void HandleSaveAsClick(object sender, EventArgs e)
        {
            GetSaveFileBox().Filter = ResourceStrings.GetString(-1686509393);
            GetSaveFileBox().FileName = GetMainTabs().SelectedTab.Text;
            if (GetSaveFileBox().ShowDialog() == DialogResult.OK) SaveDocument(GetSaveFileBox().FileName);
        }

        /// <summary>
        /// Writes the selected document to path; its tab then takes the file's name.
        /// </summary>
        void SaveDocument(string path)
        {
            try
            {
                File.WriteAllText(path, ActiveTextBox.Text);
                ((TabEditorPanel)GetMainTabs().SelectedTab.Tag).FilePath = path;
                GetMainTabs().SelectedTab.Text = Path.GetFileName(path);
                IsDirty = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        void HandleExitClick(object sender, EventArgs e)
        {
            Close();
        }

        // Each toolbar button performs its menu item's click.
        void HandleEncryptButtonClick(object sender, EventArgs e) { GetEncryptMenuItem().PerformClick(); }
        void HandleDecryptButtonClick(object sender, EventArgs e) { GetDecryptMenuItem().PerformClick(); }
        void HandleNewButtonClick(object sender, EventArgs e) { GetNewMenuItem().PerformClick(); }
        void HandleOpenButtonClick(object sender, EventArgs e) { GetOpenMenuItem().PerformClick(); }
        void HandleCloseButtonClick(object sender, EventArgs e) { GetCloseMenuItem().PerformClick(); }
        void HandleSaveButtonClick(object sender, EventArgs e) { GetSaveMenuItem().PerformClick(); }
        void HandlePrintButtonClick(object sender, EventArgs e) { GetPrintMenuItem().PerformClick(); }
        void HandlePreviewButtonClick(object sender, EventArgs e) { GetPrintPreviewMenuItem().PerformClick(); }
        void HandlePrintSetupButtonClick(object sender, EventArgs e) { GetPrintSetupMenuItem().PerformClick(); }
        void HandleUndoButtonClick(object sender, EventArgs e) { GetUndoMenuItem().PerformClick(); }
        void HandleCutButtonClick(object sender, EventArgs e) { GetCutMenuItem().PerformClick(); }
        void HandleCopyButtonClick(object sender, EventArgs e) { GetCopyMenuItem().PerformClick(); }
        void HandlePasteButtonClick(object sender, EventArgs e) { GetPasteMenuItem().PerformClick(); }
        void HandleFindButtonClick(object sender, EventArgs e) { GetFindMenuItem().PerformClick(); }

        internal void PrintPage(object sender, PrintPageEventArgs e)
        {
            // A page takes the whole lines of the rest of InputText that fit within its margins.
            string rest = InputText.Substring(PrintedLength);
            StringFormat format = new StringFormat(StringFormatFlags.LineLimit);
            int fitted, lines;
            e.Graphics.MeasureString(rest, ActiveTextBox.Font, e.MarginBounds.Size, format, out fitted, out lines);
            e.Graphics.DrawString(rest.Substring(0, fitted), ActiveTextBox.Font, Brushes.Black, e.MarginBounds, format);
            PrintedLength += fitted;
            e.HasMorePages = PrintedLength < InputText.Length;
            if (!e.HasMorePages) PrintedLength = 0;
        }

        void ShowFontDialog(object sender, EventArgs e)
        {
            FontDialog dialog = new FontDialog();
            dialog.ShowColor = true;
            dialog.Font = ActiveTextBox.Font;
            dialog.Color = ActiveTextBox.ForeColor;
            if (dialog.ShowDialog() == DialogResult.OK) SetEditorFont(dialog.Font, dialog.Color);
        }

        /// <summary>
        /// Gives every editor the font and text colour and keeps them for the next start.
        /// </summary>
        internal void SetEditorFont(Font font, Color color)
        {
            foreach (TabPage page in GetMainTabs().TabPages)
            {
                ((TabEditorPanel)page.Tag).Editor.Font = font;
                ((TabEditorPanel)page.Tag).Editor.ForeColor = color;
                // Mono shrinks a multi-line TextBox whose font changes to one line; its tab docks it again.
                page.PerformLayout();
            }
            ConfigWriter.SetFont(font);
            ConfigWriter.SetForeColor(color);
        }

        void PaintColorSwatch(object sender, PaintEventArgs e)
        {
            // A bar of the editor's text colour along the foot of the button.
            ToolStripItem button = (ToolStripItem)sender;
            using (SolidBrush brush = new SolidBrush(ActiveTextBox.ForeColor))
                e.Graphics.FillRectangle(brush, 3, button.Height - 5, button.Width - 6, 3);
        }
    }

    /// <summary>
    /// What a document tab's Tag holds: the tab's editor, the file it was opened from or saved to
    /// (empty before that), its word wrap and whether it changed after its last open or save while
    /// another tab was selected (Main.IsDirty holds the selected tab's).
    /// </summary>
    internal sealed class TabEditorPanel
    {
        internal TextBox Editor;
        internal string FilePath;
        internal bool WordWrap;
        internal bool IsDirty;

        internal TabEditorPanel(TextBox editor, string path, bool wordWrap)
        {
            Editor = editor;
            FilePath = path;
            WordWrap = wordWrap;
        }

        /// <summary>
        /// Keeps the selection the caller made and copied showing after the editor loses the focus.
        /// </summary>
        internal void EnableSelectCopyAll()
        {
            Editor.HideSelection = false;
        }
    }
}
