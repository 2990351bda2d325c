/*
 * Handles the main editor form's menu and toolbar clicks, each acting on ActiveTextBox, the editor
 * of the current tab. Opening a file puts its text in a new tab and stores the path in the config.
 * Printing copies the text into InputText before the print or preview dialog runs. Encrypting and
 * decrypting hand the work to an OneTimePadKey dialog, keeping the text in SavedText first so that
 * a cancelled dialog can restore it. Hash, verify, strip, copy and encode call SetTags to choose a
 * block kind, then TryReplaceBetweenTags, and read the block's text from KeyText when it returns
 * true.
 */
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

        void OpenFileClick(object sender, EventArgs e)
        {
            string lastPath = ConfigValues.GetLastFilePath();
            // The dialog is seeded from the stored path only when that path differs from this
            // resource string and the file still exists. Otherwise the dialog keeps whatever
            // directory and name it already had.
            if (!(Operators.CompareString(lastPath, ResourceStrings.GetString(-1686518231), false) == 0))
            {
                if (File.Exists(lastPath))
                {
                    GetOpenFileBox().InitialDirectory = Path.GetDirectoryName(lastPath);
                    // A file whose name is listed in ExcludedFileNames still sets the starting
                    // folder, but its name is not filled in.
                    if (!ExcludedFileNames.Contains(Path.GetFileName(lastPath))) GetOpenFileBox().FileName = lastPath; else
                    {
                        GetOpenFileBox().FileName = string.Empty;
                    }
                }
            }
            GetOpenFileBox().Filter = ResourceStrings.GetString(-1686509393);
            DialogResult result = GetOpenFileBox().ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // If the chosen file no longer exists, no tab is added. The path is still
                    // saved and the caret is reset on whichever tab is active.
                    if (File.Exists(GetOpenFileBox().FileName))
                    {
                        StreamReader reader = File.OpenText(GetOpenFileBox().FileName);
                        // The tab is added before the text is read into ActiveTextBox. IsDirty is
                        // cleared only after the text is set, so loading a file leaves the
                        // document unmarked.
                        AddTab(Path.GetFileName(GetOpenFileBox().FileName), GetOpenFileBox().FileName);
                        ActiveTextBox.Text = reader.ReadToEnd();
                        IsDirty = false;
                        reader.Close();
                    }
                    ConfigWriter.SetLastFilePath(GetOpenFileBox().FileName);
                    ActiveTextBox.SelectionStart = 0;
                    ActiveTextBox.SelectionLength = 0;
                }
                catch (Exception ex)
                {
                    // A failure while reading the file, adding the tab or saving the path is shown
                    // in a message box titled with the application title. The project error is
                    // then cleared so the handler returns normally.
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ProjectData.ClearProjectError();
                }
            }
        }
        void PrintClick(object sender, EventArgs e)
        {
            InputText = ActiveTextBox.Text;
            // The print job starts only when the print dialog returns OK, but InputText has
            // already been refreshed from the active tab either way.
            if (GetPrintDialogBox().ShowDialog() == DialogResult.OK) GetPrintJob().Print();
        }
        void PrintPreviewClick(object sender, EventArgs e)
        {
            InputText = ActiveTextBox.Text;
            GetPrintPreviewBox().ShowDialog();
        }
        void PageSetupClick(object sender, EventArgs e)
        {
            GetPageSetupBox().ShowDialog();
        }
        void EncryptTextClick(object sender, EventArgs e)
        { // key create
            // Text that is empty or only whitespace is refused with a warning, and no state
            // changes.
            if (ActiveTextBox.Text.Trim().Length == 0) MessageBox.Show(ResourceStrings.GetString(-1686509348), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); else {
                // SavedText keeps the current text so that a cancelled key dialog can put it back.
                // The encrypt button stays checked while the create-mode dialog is open.
                SavedText = ActiveTextBox.Text;
                GetEncryptButton().Checked = true;
                GetStatusLabel().Text = ResourceStrings.GetString(-1686509279);
                OneTimePadKey keyForm = new OneTimePadKey();
                keyForm.IsCreateMode = true;
                keyForm.ShowDialog();
                GetEncryptButton().Checked = false;
                // On OK the status text is set, DoEvents lets it paint, and the one-second sleep
                // keeps it visible before the final status string replaces it.
                if (keyForm.DialogResult == DialogResult.OK)
                {
                    GetStatusLabel().Text = ResourceStrings.GetString(-1686509289);
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                else
                {
                    ActiveTextBox.Text = SavedText;
                }
                GetStatusLabel().Text = ResourceStrings.GetString(-1686510184);
            }
        }
        void DecryptTextClick(object sender, EventArgs e)
        { // key import
            if (ActiveTextBox.Text.Trim().Length == 0) MessageBox.Show(ResourceStrings.GetString(-1686509199), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); else
            {
                SavedText = ActiveTextBox.Text;
                GetDecryptButton().Checked = true;
                OneTimePadKey keyForm = new OneTimePadKey();
                // key starts as the whole text and is narrowed to the cipher block's contents only
                // when one of the two markers below is present.
                string key = ActiveTextBox.Text;
                keyForm.IsCreateMode = false;
                keyForm.KeyBytes = null;
                // When either marker string is in the text, the key is taken from between the
                // cipher block's tags instead of from the whole text.
                if (ActiveTextBox.Text.Contains(ResourceStrings.GetString(-1686509449)) || ActiveTextBox.Text.Contains(ResourceStrings.GetString(-1686509441)))
                {
                    SetTags(ResourceStrings.GetString(-1686509482));
                    bool found = TryReplaceBetweenTags(ActiveTextBox.Text, CipherBeginTag, CipherEndTag, true, true);
                    // When a marker is present but TryReplaceBetweenTags returns false, the error
                    // is shown and the handler returns before any key parsing is tried.
                    if (found) key = KeyText; else
                    {
                        MessageBox.Show(ResourceStrings.GetString(-1686509230), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        GetDecryptButton().Checked = false;
                        keyForm.Close();
                        return;
                    }
                }
                // Format index 0 tries Base64 first and falls back to hex only when Base64 throws.
                // Any other index tries hex first and uses Base64 only when the hex helper returns
                // null. Both paths remove this resource string from the key before parsing.
                if (GetFormatComboBox().SelectedIndex == 0)
                {
                    try
                    {
                        keyForm.KeyBytes = Convert.FromBase64String(key.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        keyForm.KeyBytes = Utilities.HexStringToBytes(key.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                        ProjectData.ClearProjectError();
                    }
                }
                else
                {
                    try
                    {
                        keyForm.KeyBytes = Utilities.HexStringToBytes(key.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                        if (keyForm.KeyBytes == null) keyForm.KeyBytes = Convert.FromBase64String(key.Replace(ResourceStrings.GetString(-1686517577), string.Empty));
                    }
                    catch (Exception ex)
                    {
                        // KeyBytes was set to null before parsing, so if either parse fails here
                        // it stays null, and the check below shows the error.
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
                if (keyForm.KeyBytes == null)
                {
                    MessageBox.Show(ResourceStrings.GetString(-1686509230), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    GetDecryptButton().Checked = false;
                    keyForm.Close();
                }
                else
                {
                    // The editor is replaced with the extracted key text before the dialog opens.
                    // A cancel restores SavedText, which brings back the whole document, tags
                    // included.
                    ActiveTextBox.Text = key;
                    keyForm.ShowDialog();
                    GetDecryptButton().Checked = false;
                    if (keyForm.DialogResult == DialogResult.OK)
                    {
                        GetStatusLabel().Text = ResourceStrings.GetString(-1686509236);
                        Application.DoEvents();
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        ActiveTextBox.Text = SavedText;
                    }
                    GetStatusLabel().Text = ResourceStrings.GetString(-1686510184);
                }
            }
        }
        void HandleHashCodeButtonClick(object sender, EventArgs e)
        {
            // Forwards to the hash menu item so that the button and the menu run the same handler.
            GetHashCodeMenuItem().PerformClick();
        }
        void DeleteSelectionClick(object sender, EventArgs e)
        {
            ActiveTextBox.SelectedText = string.Empty;
        }
        void SelectAllClick(object sender, EventArgs e)
        {
            ActiveTextBox.SelectAll();
        }
        void UndoClick(object sender, EventArgs e)
        { // undo
            ActiveTextBox.Undo();
        }
        void CutClick(object sender, EventArgs e)
        { // cut
            ActiveTextBox.Cut();
        }
        void CopyClick(object sender, EventArgs e)
        { // copy
            ActiveTextBox.Copy();
        }
        void CopyAllClick(object sender, EventArgs e)
        {
            ActiveTextBox.SelectAll();
            // Focus moves to the form between SelectAll and Copy. The copy still takes the
            // editor's full selection.
            Focus();
            ActiveTextBox.Copy();
        }
        void PasteClick(object sender, EventArgs e)
        { // paste
            ActiveTextBox.Paste();
        }
        void DeleteClick(object sender, EventArgs e)
        { // delete
            ActiveTextBox.SelectedText = string.Empty;
        }
        void ClearTextClick(object sender, EventArgs e)
        {
            ActiveTextBox.Clear();
        }
        void ShowFindDialogClick(object sender, EventArgs e)
        {
            // Each call creates a new modeless Find window owned by this form and stores it in
            // CurrentSearch, so Find Next continues with the most recent one.
            Find search = new Find();
            CurrentSearch = search;
            search.CollapseForm();
            search.editor = ActiveTextBox;
            search.Owner = this;
            search.Show();
        }
        void HandleVerifyButtonClick(object sender, EventArgs e)
        {
            GetVerifyHashMenuItem().PerformClick();
        }
        void StripDocumentClick(object sender, EventArgs e)
        {
            // The plain block is tried first. The cipher block is tried only when the plain one is
            // not found, and the error is shown only when both fail.
            SetTags(ResourceStrings.GetString(-1686509498));
            bool found = TryReplaceBetweenTags(ActiveTextBox.Text, PlainBeginTag, PlainEndTag, false, false);
            bool notFound = !found;
            if (notFound)
            {
                SetTags(ResourceStrings.GetString(-1686509482));
                found = TryReplaceBetweenTags(ActiveTextBox.Text, CipherBeginTag, CipherEndTag, false, false);
                notFound = !found;
                if (notFound) MessageBox.Show(ResourceStrings.GetString(-1686509146), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        void HandleStripButtonClick(object sender, EventArgs e)
        {
            GetStripDocumentMenuItem().PerformClick();
        }
        void HashTextClick(object sender, EventArgs e)
        { // hash code
            string hash = string.Empty;
            string lowered = ActiveTextBox.Text.ToLower();
            // The lower-cased text is used only to look for the markers. When a marker is found,
            // the plain block's contents are hashed; otherwise the whole, unlowered text is
            // hashed.
            if (lowered.Contains(ResourceStrings.GetString(-1686509174)) || lowered.Contains(ResourceStrings.GetString(-1686509059))) hash = GetBlockHash(ResourceStrings.GetString(-1686509498)); else
            {
                hash = CryptoUtils.ComputeSha256Hash(ActiveTextBox.Text);
            }
            // An empty hash means nothing is shown here. GetBlockHash has already reported the
            // problem in that case.
            if (Operators.CompareString(hash, string.Empty, false) == 0)
            {
            }
            else
            {
                dlgHashCode dialog = new dlgHashCode();
                // The hash is lowered again here because the whole-text branch returns
                // ComputeSha256Hash's result without lowering it.
                dialog.GetHashTextBox().Text = hash.ToLower();
                dialog.ShowDialog();
            }
        }
        /// <summary>
        /// Returns a lower-case SHA-256 hash of a block's contents, or an empty string after an
        /// error message when the block is not found. SetTags(kind) runs first so that the tag
        /// fields read below belong to that kind.
        /// </summary>
        string GetBlockHash(string kind)
        {
            SetTags(kind);
            // When kind matches the plain kind's resource string, the plain block's tags are read;
            // any other value reads the cipher block's tags.
            bool found;
            if (Operators.CompareString(kind, ResourceStrings.GetString(-1686509498), false) == 0) {
                found = TryReplaceBetweenTags(ActiveTextBox.Text, PlainBeginTag, PlainEndTag, true, false);
                if (found) return CryptoUtils.ComputeSha256Hash(KeyText).ToLower();
            } else {
                found = TryReplaceBetweenTags(ActiveTextBox.Text, CipherBeginTag, CipherEndTag, true, true);
                // For the cipher block, both resource strings are removed and the result is
                // trimmed before hashing, so the hash does not change with those strings or with
                // surrounding whitespace.
                if (found) return CryptoUtils.ComputeSha256Hash(KeyText.Replace(ResourceStrings.GetString(-1686517577), string.Empty).Replace(ResourceStrings.GetString(-1686509401), string.Empty).Trim()).ToLower();
            }
            if (!found) MessageBox.Show(ResourceStrings.GetString(-1686509146), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return string.Empty;
        }
        void VerifyHashClick(object sender, EventArgs e)
        {
            string text = ActiveTextBox.Text.ToLower();
            string givenHash = string.Empty;
            // Verification needs two markers in the lowered text. Without the first one an
            // information message is shown. If the first is present but not the second, the method
            // ends silently.
            if (text.Contains(ResourceStrings.GetString(-1686509073))) {
                if (text.Contains(ResourceStrings.GetString(-1686509092))) {
                    // InStr returns a 1-based position, so adding 19 gives the start index for
                    // Substring, and 64 characters are taken from there, the length of a SHA-256
                    // hash in hex, or fewer where the text ends first. For example, a marker found
                    // at position 10 gives Substring(29, 64).
                    int start = checked(Strings.InStr(text, ResourceStrings.GetString(-1686509092), CompareMethod.Binary) + 19);
                    int end = Math.Min(checked(start + 64), text.Length);
                    givenHash = text.Substring(start, unchecked(end - start)).Trim();
                    string kind;
                    // Only the plain kind can be verified. Text without either plain marker gets
                    // an error, and no hash is computed.
                    if (text.Contains(ResourceStrings.GetString(-1686509174)) || ActiveTextBox.Text.ToLower().Contains(ResourceStrings.GetString(-1686509059))) kind = ResourceStrings.GetString(-1686509498); else {
                        MessageBox.Show(ResourceStrings.GetString(-1686509002), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // An empty result means GetBlockHash has already shown its own error, so this
                    // method returns without a second message.
                    string keyHash = GetBlockHash(kind);
                    if (Operators.CompareString(keyHash, string.Empty, false) == 0) {
                        return;
                    }
                    // Both sides are lower case here (the text was lowered above and GetBlockHash
                    // lowers its hash), so a plain binary comparison is enough.
                    if (Operators.CompareString(givenHash, keyHash, false) == 0) MessageBox.Show(ResourceStrings.GetString(-1686509030), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); else {
                        MessageBox.Show(ResourceStrings.GetString(-1686508946), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            } else {
                MessageBox.Show(ResourceStrings.GetString(-1686508865), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        void ShowFindNextClick(object sender, EventArgs e)
        {
            // An existing search just moves to the next match. Otherwise a new Find window is
            // created and its combo is prefilled with the last entry of Utilities.controlList,
            // when that list is not empty.
            if (!(CurrentSearch == null)) CurrentSearch.FindNext(); else
            {
                Find search = new Find();
                CurrentSearch = search;
                search.CollapseForm();
                search.editor = ActiveTextBox;
                search.Owner = this;
                if (!(Utilities.controlList.Count == 0)) search.GetFindCombo().Text = Conversions.ToString(Utilities.controlList[checked(Utilities.controlList.Count - 1)]);
                // Shown first: its Load puts the caret at the start, which would undo the match.
                search.Show();
                search.FindNext();
                // Focus goes back to the editor after the first search has run.
                ActiveTextBox.Focus();
            }
        }
        void ShowAboutClick(object sender, EventArgs e) {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }
        void ToggleWordWrapClick(object sender, EventArgs e)
        { // word wrap
            // The menu check, the editor and the tab's TabEditorPanel are updated together, so the
            // tab keeps its own word-wrap setting.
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
        void ShowOptionsClick(object sender, EventArgs e)
        { // options dialog
            dlgOptions options = new dlgOptions();
            options.ShowDialog();
        }
        void HandleCopyEncryptedButtonClick(object sender, EventArgs e)
        {
            GetCopyEncryptedMenuItem().PerformClick();
        }
        void CopyEncryptedClick(object sender, EventArgs e)
        {
            // The cipher block's contents are both selected in the editor and copied to the
            // clipboard. When the block is missing, or any step throws, the same error message is
            // shown.
            SetTags(ResourceStrings.GetString(-1686509482));
            try {
                if (TryReplaceBetweenTags(ActiveTextBox.Text, CipherBeginTag, CipherEndTag, true, true)) {
                    // The selection starts where the first seven characters of KeyText first
                    // occur; one is subtracted to turn InStr's 1-based position into a 0-based
                    // index. For example, a match at position 41 with the last marker at position
                    // 141 gives start 40 and length 141 - 40 - 1 = 100. The selection then ends at
                    // index 139, just before the marker at index 140. A KeyText shorter than seven
                    // characters makes Substring throw, which reaches the catch below.
                    ActiveTextBox.SelectionStart = checked(Strings.InStr(ActiveTextBox.Text, KeyText.Substring(0, 7), CompareMethod.Binary) - 1);
                    ActiveTextBox.SelectionLength = checked(Strings.InStrRev(ActiveTextBox.Text, ResourceStrings.GetString(-1686509449), -1, CompareMethod.Binary) - ActiveTextBox.SelectionStart - 1);
                    ActiveTextBox.Focus();
                    ((TabEditorPanel)GetMainTabs().SelectedTab.Tag).EnableSelectCopyAll();
                    // The copy goes through a temporary TextBox that holds KeyText, so the
                    // clipboard receives KeyText itself rather than the editor's selection.
                    TextBox copyBox = new TextBox();
                    copyBox.Text = KeyText;
                    copyBox.SelectAll();
                    copyBox.Copy();
                    copyBox.Dispose();
                }
                else
                {
                    MessageBox.Show(ResourceStrings.GetString(-1686508900), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ResourceStrings.GetString(-1686508900), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }
        void EncodeSelectionClick(object sender, EventArgs e)
        {
            // The cipher block's selected contents are rewritten in place in the other encoding,
            // and then CryptoUtils.InsertSeparators is applied to the result.
            SetTags(ResourceStrings.GetString(-1686509482));
            try
            {
                if (TryReplaceBetweenTags(ActiveTextBox.Text, CipherBeginTag, CipherEndTag, true, true))
                {
                    ActiveTextBox.SelectionStart = checked(Strings.InStr(ActiveTextBox.Text, KeyText.Substring(0, 7), CompareMethod.Binary) - 1);
                    // This uses the same anchor as CopyEncryptedClick, but the length stops three
                    // characters before the last marker instead of one.
                    ActiveTextBox.SelectionLength = checked(Strings.InStrRev(ActiveTextBox.Text, ResourceStrings.GetString(-1686509449), -1, CompareMethod.Binary) - ActiveTextBox.SelectionStart - 3);
                    // Format index 0 reads the selection as hex and writes Base64; any other index
                    // reads Base64 and writes hex.
                    if (GetFormatComboBox().SelectedIndex == 0)
                    {
                        string base64 = Convert.ToBase64String(Utilities.HexStringToBytes(ActiveTextBox.SelectedText.Replace(ResourceStrings.GetString(-1686517577), string.Empty)));
                        ActiveTextBox.SelectedText = CryptoUtils.InsertSeparators(base64);
                    }
                    else
                    {
                        string hex = Utilities.BytesToHexString(Convert.FromBase64String(ActiveTextBox.SelectedText));
                        ActiveTextBox.SelectedText = CryptoUtils.InsertSeparators(hex);
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse failure is dropped before SelectedText is assigned, so the text stays
                // unchanged. The output status label is still set to the format name.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            GetOutputStatusLabel().Text = GetFormatComboBox().Text;
        }
        void ShowTutorialClick(object sender, EventArgs e)
        { // tutorial
            Tutorial tutorial = new Tutorial();
            tutorial.Owner = this;
            tutorial.Show();
        }
        void ShowLicenseClick(object e, EventArgs @as)
        {
            // Repaints the form before the activation form is built.
            Refresh();
            ActivationForm by = new ActivationForm();
            LicenseChecker @do = new LicenseChecker();
            LicenseChecker @is = @do;
            // The value checked is an MD5 hash of the hardware id, the activation control's GUID
            // reversed, the same GUID again and a resource string, joined in that order. IsValid's
            // result decides whether the activation form opens with hasDetails set.
            string on = CryptoUtils.ComputeMd5Hash(HardwareLicense.HardwareId + Strings.StrReverse(((QlmBaseControl)by.GetActivationControl()).QlmGUID) + ((QlmBaseControl)by.GetActivationControl()).QlmGUID + ResourceStrings.GetString(-1686517699));
            string @if = ResourceStrings.GetString(-1686509839);
            if (!@is.IsValid(on, ref @if)) by.hasDetails = false; else by.hasDetails = true;
            by.ShowDialog();
        }
        void OpenSupportPageClick(object sender, EventArgs e)
        {
            WebBrowser browser = new WebBrowser();
            // Passing true as the second argument to Navigate opens the address in a new window
            // rather than in this control, which is never shown.
            browser.Navigate(ResourceStrings.GetString(-1686508832), true);
        }
        void OpenHomePageClick(object sender, EventArgs e)
        {
            WebBrowser browser = new WebBrowser();
            browser.Navigate(ResourceStrings.GetString(-1686508748), true);
        }
        void OpenBuyPageClick(object sender, EventArgs e)
        {
            WebBrowser browser = new WebBrowser();
            // The buy page address is read from column 1 of the row with id 2 and passed through
            // HardwareLicense.DecryptString before navigating.
            browser.Navigate(HardwareLicense.DecryptString(RowLookup.FindRowById(2)[1].ToString(), ResourceStrings.GetString(-1686509622), true), true);
        }

    }
}
