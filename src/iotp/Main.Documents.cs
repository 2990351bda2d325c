using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace iotp
{
    public partial class Main : Form
    {
        void HandleFormLoad(object sender, EventArgs e) { }
        void HandleResizeBegin(object sender, EventArgs e) { }
        void HandleResizeEnd(object sender, EventArgs e) { }
        void HandleResizeLayout(object sender, EventArgs e) { }
        void HandleTabMouseDown(object sender, MouseEventArgs e) { }
        void HandleNewTabClick(object sender, EventArgs e) { }
        void HandleCloseTabClick(object sender, EventArgs e) { }
        void HandleSaveClick(object sender, EventArgs e) { }
        void HandleSaveAsClick(object sender, EventArgs e) { }
        void HandleExitClick(object sender, EventArgs e) { }
        void HandleFindClick(object sender, EventArgs e) { }
        void HandleReplaceClick(object sender, EventArgs e) { }
        void PrintPage(object sender, PrintPageEventArgs e) { }
        void HandlePrintMenuClick(object sender, EventArgs e) { }
        void HandlePageSetupClick(object sender, EventArgs e) { }
        void HandleRemoveTabClick(object sender, EventArgs e) { }
        void SaveCurrentDocument(object sender, EventArgs e) { }
        void HandleNewClick(object sender, EventArgs e) { }
        void HandleOpenClick(object sender, EventArgs e) { }
        void ShowAboutBox(object sender, EventArgs e) { }
        void UndoEdit(object sender, EventArgs e) { }
        void CutText(object sender, EventArgs e) { }
        void CopyText(object sender, EventArgs e) { }
        void PasteText(object sender, EventArgs e) { }
        void ShowFontDialog(object sender, EventArgs e) { }
        void HandleSelectAllClick(object sender, EventArgs e) { }
        void PaintColorSwatch(object sender, PaintEventArgs e) { }
        void AddTab(string title, string path) { }
    }

    internal sealed class TabEditorPanel
    {
        internal bool WordWrap;
        internal void EnableSelectCopyAll() { }
    }
}
