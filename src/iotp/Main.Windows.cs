using System;
using System.Data;
using System.IO;
using System.Drawing.Design;

using System.Text;
using System.Windows.Forms;
using System.Threading;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using InteractiveStudios.QlmControls;
using QlmLicenseLib;

namespace iotp {
    public partial class Main : Form {

        void OpenFileClick(object e, EventArgs @as)
        {
            string by = ConfigValues.GetLastFilePath();
            // The last opened path is reused only if it differs from the resource string and the
            // file still exists.
            bool @do = !(Operators.CompareString(by, ResourceStrings.GetString(-1686518231), false) == 0);
            if (@do)
            {
                @do = File.Exists(by);
                if (@do)
                {
                    GetOpenFileBox().InitialDirectory = Path.GetDirectoryName(by);
                    // Excluded file names keep the folder but clear the suggested file name.
                    @do = !ExcludedFileNames.Contains(Path.GetFileName(by));
                    if (@do) GetOpenFileBox().FileName = by; else
                    {
                        GetOpenFileBox().FileName = string.Empty;
                    }
                }
            }
            GetOpenFileBox().Filter = ResourceStrings.GetString(-1686509393);
            DialogResult @in = GetOpenFileBox().ShowDialog();
            @do = @in == DialogResult.OK;
            if (@do)
            {
                try
                {
                    @do = File.Exists(GetOpenFileBox().FileName);
                    if (@do)
                    {
                        StreamReader @is = File.OpenText(GetOpenFileBox().FileName);
                        AddTab(Path.GetFileName(GetOpenFileBox().FileName), GetOpenFileBox().FileName);
                        ActiveTextBox.Text = @is.ReadToEnd();
                        IsDirty = false;
                        @is.Close();
                    }
                    // The path is stored even if the file no longer existed, so the next dialog
                    // opens in the same place.
                    ConfigWriter.SetLastFilePath(GetOpenFileBox().FileName);
                    // The caret is put at the start so the view begins at the top of the loaded
                    // text.
                    ActiveTextBox.SelectionStart = 0;
                    ActiveTextBox.SelectionLength = 0;
                }
                catch (Exception @or)
                {
                    ProjectData.SetProjectError(@or);
                    Exception on = @or;
                    MessageBox.Show(on.Message, MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ProjectData.ClearProjectError();
                }
            }
        }
        void PrintClick(object e, EventArgs @as)
        {
            // InputText is filled before printing so the document's print handlers read the
            // current tab's text.
            InputText = ActiveTextBox.Text;
            if (GetPrintDialogBox().ShowDialog() == DialogResult.OK) GetPrintJob().Print();
        }
        void PrintPreviewClick(object e, EventArgs @as)
        {
            // The preview also renders from InputText, so it is refreshed here first.
            InputText = ActiveTextBox.Text;
            GetPrintPreviewBox().ShowDialog();
        }
        void PageSetupClick(object e, EventArgs @as)
        {
            GetPageSetupBox().ShowDialog();
        }
        void EncryptTextClick(object e, EventArgs @as)
        { // key create
            bool by = ActiveTextBox.Text.Trim().Length == 0;
            if (by) MessageBox.Show(ResourceStrings.GetString(-1686509348), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); else {
                SavedText = ActiveTextBox.Text;
                GetEncryptButton().Checked = true;
                GetStatusLabel().Text = ResourceStrings.GetString(-1686509279);
                OneTimePadKey @do = new OneTimePadKey();
                @do.IsCreateMode = true;
                @do.ShowDialog();
                GetEncryptButton().Checked = false;
                by = @do.DialogResult == DialogResult.OK;
                if (by)
                {
                    GetStatusLabel().Text = ResourceStrings.GetString(-1686509289);
                    // DoEvents lets the status label repaint before Sleep blocks the UI thread for
                    // one second.
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                else
                {
                    // Cancelling the dialog puts back the text saved before it opened.
                    ActiveTextBox.Text = SavedText;
                }
                // The status label is reset whether the dialog was accepted or cancelled.
                GetStatusLabel().Text = ResourceStrings.GetString(-1686510184);
            }
        }
        void DecryptTextClick(object e, EventArgs @as)
        { // key import
            bool by = ActiveTextBox.Text.Trim().Length == 0;
            if (by) MessageBox.Show(ResourceStrings.GetString(-1686509199), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); else
            {
                SavedText = ActiveTextBox.Text;
                GetDecryptButton().Checked = true;
                OneTimePadKey @do = new OneTimePadKey();
                string @if = ActiveTextBox.Text;
                OneTimePadKey @in = @do;
                @in.IsCreateMode = false;
                // KeyBytes starts as null so that the check after parsing can tell whether any
                // format succeeded.
                @in.KeyBytes = null;
                int on;
                // on is 1 when either marker string is in the text. In that case the key is taken
                // from between the key file tags instead of from the whole text.
                if (!ActiveTextBox.Text.Contains(ResourceStrings.GetString(-1686509449)) && !ActiveTextBox.Text.Contains(ResourceStrings.GetString(-1686509441))) on = 0; else on = 1;
                by = on != 0;
                if (by)
                {
                    WrapSelectionInTag(ResourceStrings.GetString(-1686509482));
                    bool @is = TryReplaceBetweenTags(ActiveTextBox.Text, FilePath, KeyFileTag, true, true);
                    by = @is;
                    if (by) @if = KeyText; else
                    {
                        MessageBox.Show(ResourceStrings.GetString(-1686509230), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        GetDecryptButton().Checked = false;
                        @in.Close();
                        return;
                    }
                }
                by = GetFormatComboBox().SelectedIndex == 0;
                // With mode 0 the key is tried as Base64 first and falls back to hex only if
                // Base64 parsing throws. Other modes try hex first and use Base64 only when the
                // hex parse returns null.
                if (by)
                {
                    try
                    {
                        @in.KeyBytes = Convert.FromBase64String(@if.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                    }
                    catch (Exception @or)
                    {
                        ProjectData.SetProjectError(@or);
                        @in.KeyBytes = Utilities.HexStringToBytes(@if.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                        ProjectData.ClearProjectError();
                    }
                }
                else
                {
                    try
                    {
                        @in.KeyBytes = Utilities.HexStringToBytes(@if.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                        by = @in.KeyBytes == null;
                        if (by) @in.KeyBytes = Convert.FromBase64String(@if.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                    }
                    catch (Exception @add)
                    {
                        ProjectData.SetProjectError(@add);
                        ProjectData.ClearProjectError();
                    }
                }
                by = @in.KeyBytes == null;
                if (by)
                {
                    MessageBox.Show(ResourceStrings.GetString(-1686509230), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    GetDecryptButton().Checked = false;
                    @in.Close();
                }
                else
                {
                    ActiveTextBox.Text = @if;
                    // This only clears the alias. The dialog is still shown through @do, which
                    // refers to the same object.
                    @in = null;
                    @do.ShowDialog();
                    GetDecryptButton().Checked = false;
                    by = @do.DialogResult == DialogResult.OK;
                    if (by)
                    {
                        GetStatusLabel().Text = ResourceStrings.GetString(-1686509236);
                        Application.DoEvents();
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        // On cancel the editor gets back the text saved before the key was loaded
                        // into it.
                        ActiveTextBox.Text = SavedText;
                    }
                    GetStatusLabel().Text = ResourceStrings.GetString(-1686510184);
                }
            }
        }
        void HandleHashCodeButtonClick(object e, EventArgs @as)
        {
            // This forwards to another menu item's click handler so both entries share one action.
            GetHashCodeMenuItem().PerformClick();
        }
        void DeleteSelectionClick(object e, EventArgs @as)
        {
            ActiveTextBox.SelectedText = string.Empty;
        }
        void SelectAllClick(object e, EventArgs @as)
        {
            ActiveTextBox.SelectAll();
        }
        void UndoClick(object e, EventArgs @as)
        { // undo
            ActiveTextBox.Undo();
        }
        void CutClick(object e, EventArgs @as)
        { // cut
            ActiveTextBox.Cut();
        }
        void CopyClick(object e, EventArgs @as)
        { // copy
            ActiveTextBox.Copy();
        }
        void CopyAllClick(object e, EventArgs @as)
        {
            ActiveTextBox.SelectAll();
            // The text is selected before copying, so Copy takes the whole text rather than just
            // the current selection.
            Focus();
            ActiveTextBox.Copy();
        }
        void PasteClick(object e, EventArgs @as)
        { // paste
            ActiveTextBox.Paste();
        }
        void DeleteClick(object e, EventArgs @as)
        { // delete
            ActiveTextBox.SelectedText = string.Empty;
        }
        void ClearTextClick(object e, EventArgs @as)
        {
            ActiveTextBox.Clear();
        }
        void ShowFindDialogClick(object e, EventArgs @as)
        {
            Find by = new Find();
            CurrentSearch = by;
            Find @do = by;
            // The Find window is modeless and owned by this form, so it stays above the editor
            // while the user keeps typing.
            @do.CollapseForm();
            @do.editor = ActiveTextBox;
            @do.Owner = this;
            @do.Show();
            @do = null;
        }
        void HandleVerifyButtonClick(object e, EventArgs @as)
        {
            GetVerifyHashMenuItem().PerformClick();
        }
        void StripDocumentClick(object e, EventArgs @as)
        {
            WrapSelectionInTag(ResourceStrings.GetString(-1686509498));
            bool by = TryReplaceBetweenTags(ActiveTextBox.Text, CipherKeyPath, CipherKeyTag, false, false);
            bool @do = !by;
            if (@do)
            {
                WrapSelectionInTag(ResourceStrings.GetString(-1686509482));
                by = TryReplaceBetweenTags(ActiveTextBox.Text, FilePath, KeyFileTag, false, false);
                @do = !by;
                if (@do) MessageBox.Show(ResourceStrings.GetString(-1686509146), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        void HandleStripButtonClick(object e, EventArgs @as)
        {
            GetStripDocumentMenuItem().PerformClick();
        }
        void HashTextClick(object e, EventArgs @as)
        { // hash code
            string by = string.Empty;
            // The text is lowered only to test for the markers case-insensitively; the hash below
            // is computed on the unchanged text.
            string @do = ActiveTextBox.Text.ToLower();
            int @is;
            if (!@do.Contains(ResourceStrings.GetString(-1686509174)) && !@do.Contains(ResourceStrings.GetString(-1686509059))) @is = 0; else @is = 1;
            bool @if = @is != 0;
            if (@if) by = GetKeyText(ResourceStrings.GetString(-1686509498)); else
            {
                by = CryptoUtils.ComputeSha256Hash(ActiveTextBox.Text);
            }
            // An empty hash means nothing is shown here. GetKeyText has already reported the
            // problem in that case.
            @if = Operators.CompareString(by, string.Empty, false) == 0;
            if (@if)
            {
            }
            else
            {
                dlgHashCode @in = new dlgHashCode();
                @in.GetHashTextBox().Text = by.ToLower();
                @in.ShowDialog();
            }
        }
        string GetKeyText(string e)
        {
            string @as = string.Empty;
            WrapSelectionInTag(e);
            // When e matches the cipher key resource string, the cipher key tags are read; any
            // other value reads the key file tags.
            bool by = Operators.CompareString(e, ResourceStrings.GetString(-1686509498), false) == 0;
            bool @do;
            if (by) {
                @do = TryReplaceBetweenTags(ActiveTextBox.Text, CipherKeyPath, CipherKeyTag, true, false);
                by = @do;
                if (by) return CryptoUtils.ComputeSha256Hash(KeyText).ToLower();
            } else {
                @do = TryReplaceBetweenTags(ActiveTextBox.Text, FilePath, KeyFileTag, true, true);
                by = @do;
                // The two resource strings are removed and the text is trimmed before hashing, so
                // separators and surrounding whitespace do not change the hash.
                if (by) return CryptoUtils.ComputeSha256Hash(KeyText.Replace(ResourceStrings.GetString(-1686517577), string.Empty).Replace(ResourceStrings.GetString(-1686509401), string.Empty).Trim()).ToLower();
            }
            by = !@do;
            // This is reached only when the tag lookup failed. The empty return tells callers that
            // the message has already been shown.
            if (by) MessageBox.Show(ResourceStrings.GetString(-1686509146), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return string.Empty;
        }
        void VerifyHashClick(object e, EventArgs @as)
        {
            string by = ActiveTextBox.Text.ToLower();
            string @do = string.Empty;
            if (by.Contains(ResourceStrings.GetString(-1686509073))) {
                bool @in = by.Contains(ResourceStrings.GetString(-1686509092));
                if (@in) {
                    // InStr returns a 1-based position, so adding 19 gives the start index for
                    // Substring, and 64 characters are taken from there, the length of a SHA-256
                    // hash in hex, or fewer where the text ends first. For example, a marker found
                    // at position 10 gives Substring(29, 64).
                    int @is = checked(Strings.InStr(by, ResourceStrings.GetString(-1686509092), CompareMethod.Binary) + 19);
                    int on = Math.Min(checked(@is + 64), by.Length);
                    @do = by.Substring(@is, unchecked(on - @is)).Trim();
                    @in = by.Contains(ResourceStrings.GetString(-1686509174)) ? true : (ActiveTextBox.Text.ToLower().Contains(ResourceStrings.GetString(-1686509059)) ? true : false);
                    string @or;
                    if (@in) @or = ResourceStrings.GetString(-1686509498); else {
                        MessageBox.Show(ResourceStrings.GetString(-1686509002), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // An empty result means GetKeyText has already shown its own error, so this
                    // method returns without a second message.
                    string @add = GetKeyText(@or);
                    @in = Operators.CompareString(@add, string.Empty, false) == 0;
                    if (@in) {
                        return;
                    }
                    // Both sides are lower case here (the text was lowered above and GetKeyText
                    // lowers its hash), so a plain binary comparison is enough.
                    @in = Operators.CompareString(@do, @add, false) == 0;
                    if (@in) MessageBox.Show(ResourceStrings.GetString(-1686509030), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); else {
                        MessageBox.Show(ResourceStrings.GetString(-1686508946), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            } else {
                string @and = ResourceStrings.GetString(-1686508865);
                MessageBox.Show(@and, MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        void ShowFindNextClick(object e, EventArgs @as)
        {
            // An existing Find window is reused so that the next search continues from its current
            // state.
            bool by = !(CurrentSearch == null);
            if (by) CurrentSearch.FindNext(); else
            {
                Find @do = new Find();
                CurrentSearch = @do;
                Find @if = @do;
                @if.CollapseForm();
                @if.editor = ActiveTextBox;
                @if.Owner = this;
                by = !(Utilities.controlList.Count == 0);
                // The newest entry in controlList, the last item, seeds the search text.
                if (by) @if.GetFindCombo().Text = Conversions.ToString(Utilities.controlList[checked(Utilities.controlList.Count - 1)]);
                // Shown first: its Load puts the caret at the start, which would undo the match.
                @if.Show();
                @if.FindNext();
                // Focus returns to the editor so the match found by FindNext is shown selected.
                ActiveTextBox.Focus();
                @if = null;
            }
        }
        void ShowAboutClick(object e, EventArgs @as) {
            AboutBox1 by = new AboutBox1();
            by.ShowDialog();
        }
        void ToggleWordWrapClick(object e, EventArgs @as)
        { // word wrap
            // The menu item's check mark mirrors word wrap. The value is also stored on the tab's
            // panel so each tab keeps its own setting.
            if (GetWordWrapMenuItem().Checked) {
                GetWordWrapMenuItem().Checked = false;
                ActiveTextBox.WordWrap = false;
                ((TabEditorPanel)GetMainTabs().SelectedTab.Tag).WordWrap = false;
            } else {
                GetWordWrapMenuItem().Checked = true;
                ActiveTextBox.WordWrap = true;
                ((TabEditorPanel)GetMainTabs().SelectedTab.Tag).WordWrap = true;
            }
        }
        void ShowOptionsClick(object e, EventArgs @as)
        { // options dialog
            dlgOptions by = new dlgOptions();
            by.ShowDialog();
        }
        void HandleCopyEncryptedButtonClick(object e, EventArgs @as)
        {
            GetCopyEncryptedMenuItem().PerformClick();
        }
        void CopyEncryptedClick(object e, EventArgs @as)
        {
            WrapSelectionInTag(ResourceStrings.GetString(-1686509482));
            try {
                if (TryReplaceBetweenTags(ActiveTextBox.Text, FilePath, KeyFileTag, true, true)) {
                    // InStr is 1-based, so subtracting 1 turns the match into a 0-based
                    // SelectionStart. The selection starts where the first seven characters of
                    // KeyText appear. If KeyText is shorter than seven characters, Substring
                    // throws and the catch below shows the error message.
                    ActiveTextBox.SelectionStart = checked(Strings.InStr(ActiveTextBox.Text, KeyText.Substring(0, 7), CompareMethod.Binary) - 1);
                    // The length runs from SelectionStart up to one character before the last
                    // occurrence of the marker, found by InStrRev from the end of the text.
                    ActiveTextBox.SelectionLength = checked(Strings.InStrRev(ActiveTextBox.Text, ResourceStrings.GetString(-1686509449), -1, CompareMethod.Binary) - ActiveTextBox.SelectionStart - 1);
                    ActiveTextBox.Focus();
                    ((TabEditorPanel)GetMainTabs().SelectedTab.Tag).EnableSelectCopyAll();
                    // A throwaway TextBox copies KeyText to the clipboard without changing the
                    // editor's selection; it is disposed right after.
                    TextBox @do = new TextBox();
                    @do.Text = KeyText;
                    @do.SelectAll();
                    @do.Copy();
                    @do.Dispose();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(-1686508900), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception @in)
            {
                ProjectData.SetProjectError(@in);
                Exception @if = @in;
                MessageBox.Show(ResourceStrings.GetString(-1686508900), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }
        void EncodeSelectionClick(object e, EventArgs @as)
        {
            WrapSelectionInTag(ResourceStrings.GetString(-1686509482));
            try
            {
                bool by = TryReplaceBetweenTags(ActiveTextBox.Text, FilePath, KeyFileTag, true, true);
                if (by)
                {
                    ActiveTextBox.SelectionStart = checked(Strings.InStr(ActiveTextBox.Text, KeyText.Substring(0, 7), CompareMethod.Binary) - 1);
                    // This uses the same anchor as CopyEncryptedClick, but the length stops three
                    // characters before the last marker instead of one.
                    ActiveTextBox.SelectionLength = checked(Strings.InStrRev(ActiveTextBox.Text, ResourceStrings.GetString(-1686509449), -1, CompareMethod.Binary) - ActiveTextBox.SelectionStart - 3);
                    by = GetFormatComboBox().SelectedIndex == 0;
                    // Index 0 of the key mode combo turns the selected hex key into Base64; any
                    // other index turns Base64 into hex. Both results are re-split by
                    // InsertSeparators.
                    if (by)
                    {
                        string @do = Convert.ToBase64String(Utilities.HexStringToBytes(ActiveTextBox.SelectedText.Replace(ResourceStrings.GetString(-1686517577), string.Empty)));
                        ActiveTextBox.SelectedText = CryptoUtils.InsertSeparators(@do);
                    }
                    else
                    {
                        string @if = Conversions.ToString(Utilities.BytesToHexString(Convert.FromBase64String(ActiveTextBox.SelectedText)));
                        ActiveTextBox.SelectedText = CryptoUtils.InsertSeparators(@if);
                    }
                }
            }
            catch (Exception @is)
            {
                ProjectData.SetProjectError(@is);
                Exception @in = @is;
                ProjectData.ClearProjectError();
            }

            // This runs whether or not the conversion succeeded, so the status label always shows
            // the current key mode.
            GetOutputStatusLabel().Text = GetFormatComboBox().Text;
        }
        void ShowTutorialClick(object e, EventArgs @as)
        { // tutorial
            Tutorial by = new Tutorial();
            by.Owner = this;
            by.Show();
        }
        void ShowLicenseClick(object e, EventArgs @as)
        {
            Refresh();
            ActivationForm by = new ActivationForm();
            LicenseChecker @do = new LicenseChecker();
            LicenseChecker @is = @do;
            // The licence key passed to IsValid is the MD5 of the hardware id, the reversed GUID,
            // the GUID and a fixed resource string, in that order.
            string on = CryptoUtils.ComputeMd5Hash(HardwareLicense.HardwareId + Strings.StrReverse(((QlmBaseControl)by.GetActivationControl()).QlmGUID) + ((QlmBaseControl)by.GetActivationControl()).QlmGUID + ResourceStrings.GetString(-1686517699));
            string @if = ResourceStrings.GetString(-1686509839);
            // hasDetails tells the activation form whether a valid licence was found.
            if (!@is.IsValid(on, ref @if)) by.hasDetails = false; else by.hasDetails = true;
            by.ShowDialog();
        }
        void OpenSupportPageClick(object e, EventArgs @as)
        {
            WebBrowser by = new WebBrowser();
            by.Navigate(ResourceStrings.GetString(-1686508832), true);
        }
        void OpenHomePageClick(object e, EventArgs @as)
        {
            WebBrowser by = new WebBrowser();
            by.Navigate(ResourceStrings.GetString(-1686508748), true);
        }
        void OpenBuyPageClick(object e, EventArgs @as)
        {
            WebBrowser by = new WebBrowser();
            by.Navigate(HardwareLicense.DecryptString(RowLookup.FindRowById(2)[1].ToString(), ResourceStrings.GetString(-1686509622), true), true);
        }

    }
}
