/*
 * Shows the options dialog and saves what the user changes in it. It lists the stored secret codes
 * by name, can show the current one in clear after a password check, and lets the user add, edit
 * and delete codes or change the password. It also keeps the authentication checkboxes and the
 * prompt setting in step with ConfigValues and ConfigWriter. Load fills every control from
 * settings and the List1 table in Utilities.PadSet. The handlers then write the changes back: some
 * at once, and the authentication flags only when Close is clicked.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iotp
{
    public partial class dlgOptions : Form
    {
        /// <summary>
        /// Mask of 20 copies of one character, built in Load. It stands in for a code or password
        /// that is hidden, so the real value is never shown.
        /// </summary>
        private string mark;

        /// <summary>
        /// Stays false until Load has set every control, so that chkPrompt_CheckedChanged does not
        /// write back the value Load itself just assigned.
        /// </summary>
        private bool modActivity;

        public dlgOptions()
        {
            Load += new System.EventHandler(dlgOptions_Load);
            // The lock guards the shared static list, because every instance adds a weak reference
            // to itself here.
            lock (_TopLevelForms) _TopLevelForms.Add(new WeakReference(this));
            modActivity = false;
            // Runs after modActivity is cleared, because the setters called by InitializeComponent
            // attach the CheckedChanged handlers that read it.
            InitializeComponent();
        }

        void dlgOptions_Load(object sender, EventArgs e)
        {
            // "N/A" is always added as the first entry. It stands for having no named code, and
            // Edit and Delete treat it as a case of its own.
            NameComboBox().Items.Add("N/A");
            NameComboBox().SelectedText = "N/A";
            if (Utilities.PadSet.Tables["List1"].Rows.Count != 0)
            {
                // Column 1 of each List1 row is the code's name. Edit, Delete and password change
                // read the stored code from column 2 by that name.
                foreach (DataRow r in Utilities.PadSet.Tables["List1"].Rows)
                    NameComboBox().Items.Add(r[1].ToString());
            }
            mark = new string(Strings.Chr(149), 20);
            NameComboBox().Sorted = true;
            CodeTextBox().Text = mark;
            // FindString matches by prefix and returns -1 when the saved name is missing, which
            // leaves nothing selected.
            NameComboBox().SelectedIndex = NameComboBox().FindString(ConfigValues.GetSelectedCodeName());
            PromptCheckBox().Checked = ConfigValues.IsPasswordPrompted();
            // When the stored hash equals the MD5 of "N/A", the literal "N/A" is shown. Any other
            // hash is hidden behind the mask.
            if (CryptoUtils.ComputeMd5Hash("N/A") == ConfigValues.GetPasswordHash())
                PasswordTextBox().Text = "N/A";
            else
            {
                PasswordTextBox().Text = mark;
            }
            // Reads the checkbox before it is loaded from config. If the loaded value differs,
            // chkInclude_CheckedChanged fires and enables or disables the five checkboxes again to
            // match.
            bool authenticate = IncludeCheckBox().Checked;
            DateCheckBox().Enabled = authenticate;
            CodeHashCheckBox().Enabled = authenticate;
            BisCheckBox().Enabled = authenticate;
            UserCheckBox().Enabled = authenticate;
            IpCheckBox().Enabled = authenticate;
            IncludeCheckBox().Checked = ConfigValues.IsDecryptionAuthenticated();
            DateCheckBox().Checked = ConfigValues.IsDateInKey();
            CodeHashCheckBox().Checked = ConfigValues.IsCodeHashInKey();
            BisCheckBox().Checked = ConfigValues.IsBisInKey();
            UserCheckBox().Checked = ConfigValues.IsUserInKey();
            IpCheckBox().Checked = ConfigValues.IsIpInKey();
            // From here on, toggling the prompt checkbox is saved at once.
            modActivity = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Writes each authentication flag only when it differs from the stored value, so
            // unchanged settings cause no write.
            if (IncludeCheckBox().Checked != ConfigValues.IsDecryptionAuthenticated())
                ConfigWriter.SetDecryptionAuthenticated(IncludeCheckBox().Checked);
            if (DateCheckBox().Checked != ConfigValues.IsDateInKey())
                ConfigWriter.SetDateInKey(DateCheckBox().Checked);
            if (CodeHashCheckBox().Checked != ConfigValues.IsCodeHashInKey())
                ConfigWriter.SetCodeHashInKey(CodeHashCheckBox().Checked);
            if (BisCheckBox().Checked != ConfigValues.IsBisInKey())
                ConfigWriter.SetBisInKey(BisCheckBox().Checked);
            if (UserCheckBox().Checked != ConfigValues.IsUserInKey())
                ConfigWriter.SetUserInKey(UserCheckBox().Checked);
            if (IpCheckBox().Checked != ConfigValues.IsIpInKey())
                ConfigWriter.SetIpInKey(IpCheckBox().Checked);
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Adds a new code, and only after the password check passes. A cancelled password dialog
        /// returns without a message; a wrong password shows an error and returns.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            var userPass = new dlgPassword();
            userPass.ShowDialog();
            if (userPass.DialogResult == DialogResult.OK)
            {
                if ((CryptoUtils.ComputeMd5Hash(userPass.GetPasswordTextBox().Text.Trim()) != ConfigValues.GetPasswordHash()))
                {
                    MessageBox.Show("Invalid user ID or password!\r\n\r\nIf you need assistance, send an email to <a href=\"mailto:helpdesk@mail.example\">helpdesk@mail.example</a>.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                return;
            }

            var newForm = new dlgSecretCode();
            newForm.ShowDialog();
            if (newForm.DialogResult == DialogResult.OK)
            {
                // The code is prepared with the flag true and the current password hash before it
                // is stored. Other handlers read stored codes back with the flag false.
                string code = HardwareLicense.PrepareCode(newForm.CodeTextBox().Text.Trim(), true, ConfigValues.GetPasswordHash());
                // The record is added to the list and the combo box only when the database insert
                // reports success.
                bool inserted = AccessDatabase.InsertWithNextId(newForm.NameTextBox().Text.Trim(), code);
                if (inserted)
                {
                    RecordWriter.AddRecord(newForm.NameTextBox().Text.Trim(), code);
                    NameComboBox().Items.Add(newForm.NameTextBox().Text.Trim());
                    NameComboBox().Sorted = true;
                    // FindStringExact selects the new name exactly, because after sorting a prefix
                    // match could pick a different name.
                    NameComboBox().SelectedIndex = NameComboBox().FindStringExact(newForm.NameTextBox().Text.Trim());
                }
            }

            newForm.Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var userPass = new dlgPassword();
            userPass.ShowDialog();
            if (userPass.DialogResult == DialogResult.OK)
            {
                if ((CryptoUtils.ComputeMd5Hash(userPass.GetPasswordTextBox().Text.Trim()) != ConfigValues.GetPasswordHash()))
                {
                    MessageBox.Show("Invalid user ID or password!\r\n\r\nIf you need assistance, send an email to <a href=\"mailto:helpdesk@mail.example\">helpdesk@mail.example</a>.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                return;
            }

            // The code dialog is reused for editing: its label text, a hidden caution label and a
            // fixed height of 192 change its layout.
            var editForm = new dlgSecretCode();
            editForm.CodeLabel().Text = "Your Name:";
            editForm.CautionLabel().Visible = false;
            editForm.Height = 192;
            editForm.NameTextBox().Text = NameComboBox().Text;
            editForm.CodeTextBox().Text = HardwareLicense.PrepareCode(ValueStore.GetStoredCode(NameComboBox().Text), false, ConfigValues.GetPasswordHash());
            // The Tags keep the original name and code, so after the dialog closes the code can
            // tell which of the two the user changed.
            editForm.NameTextBox().Tag = editForm.NameTextBox().Text;
            editForm.CodeTextBox().Tag = editForm.CodeTextBox().Text;
            editForm.ShowDialog();
            if (editForm.DialogResult == DialogResult.OK)
            {
                // A rename updates the saved selection, renames the record and replaces the combo
                // item in place, then selects the new name.
                if ((editForm.NameTextBox().Text.Trim() != Conversions.ToString(editForm.NameTextBox().Tag)))
                {
                    ConfigWriter.SetSelectedCodeName(editForm.NameTextBox().Text.Trim());
                    RecordWriter.TrySetName(Conversions.ToString(editForm.NameTextBox().Tag), editForm.NameTextBox().Text.Trim());
                    NameComboBox().Items.Remove(NameComboBox().Items[NameComboBox().SelectedIndex]);
                    NameComboBox().Items.Add(editForm.NameTextBox().Text.Trim());
                    NameComboBox().Sorted = true;
                    NameComboBox().SelectedIndex = NameComboBox().FindString(editForm.NameTextBox().Text.Trim());
                }

                // This runs after any rename, so TrySetCode finds the record under its new name.
                // The code is stored back with the flag true, as in Button1_Click.
                if ((editForm.CodeTextBox().Text.Trim() != Conversions.ToString(editForm.CodeTextBox().Tag)))
                    RecordWriter.TrySetCode(editForm.NameTextBox().Text.Trim(), HardwareLicense.PrepareCode(editForm.CodeTextBox().Text.Trim(), true, ConfigValues.GetPasswordHash()));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var userPass = new dlgPassword();
            userPass.ShowDialog();
            if (userPass.DialogResult == DialogResult.OK)
            {
                if ((CryptoUtils.ComputeMd5Hash(userPass.GetPasswordTextBox().Text.Trim()) != ConfigValues.GetPasswordHash()))
                {
                    MessageBox.Show("Invalid user ID or password!\r\n\r\nIf you need assistance, send an email to <a href=\"mailto:helpdesk@mail.example\">helpdesk@mail.example</a>.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                return;
            }

            // The record's id is found by its name. Whether anything is removed depends on the
            // user confirming in DeleteRecordAfterConfirm.
            bool bDeleted = AccessDatabase.DeleteRecordAfterConfirm(NameComboBox().Text, ValueStore.FindIdByName(NameComboBox().Text));
            if (bDeleted)
            {
                NameComboBox().Items.Remove(NameComboBox().Items[NameComboBox().SelectedIndex]);
                // After a delete the selection falls back to "N/A", and that choice is saved too.
                NameComboBox().SelectedIndex = NameComboBox().FindString("N/A");
                ConfigWriter.SetSelectedCodeName("N/A");
                // PadSet is cleared and loaded again from List1.mdb, so later lookups by name no
                // longer see the removed row.
                Utilities.PadSet.Clear();
                Utilities.PadSet.Reset();
                AccessDatabase.FillDataSetFromTable("List1", Utilities.ApplicationDirectory + "List1.mdb", Utilities.PadSet, HardwareLicense.DatabaseKey.Substring(0, 16));
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            var frmPass = new dlgOldNew();
            frmPass.ShowDialog();
            if (frmPass.DialogResult == DialogResult.OK)
            {
                // The old hash is read before dlgChange runs, because every stored code must then
                // be read back with it.
                string oldHash = ConfigValues.GetPasswordHash();
                if ((CryptoUtils.ComputeMd5Hash(frmPass.GetOldTextBox().Text.Trim()) == oldHash))
                {
                    var NewPassw = new dlgChange();
                    NewPassw.expectedText = frmPass.GetNewTextBox().Text.Trim();
                    NewPassw.ShowDialog();
                    if (CryptoUtils.ComputeMd5Hash("N/A") == ConfigValues.GetPasswordHash())
                        PasswordTextBox().Text = "N/A";
                    else
                    {
                        PasswordTextBox().Text = mark;
                    }

                    // Each stored code (column 2) is read with the old hash and written again with
                    // the hash now in config. This keeps the codes readable under the current
                    // password.
                    foreach (DataRow row in Utilities.PadSet.Tables["List1"].Rows)
                    {
                        string code = HardwareLicense.PrepareCode(row[2].ToString(), false, oldHash);
                        string recoded = HardwareLicense.PrepareCode(code, true, ConfigValues.GetPasswordHash());
                        RecordWriter.TrySetCode(row[1].ToString(), recoded);
                    }
                }
                else
                {
                    MessageBox.Show("Invalid user ID or password!\r\n\r\nIf you need assistance, send an email to <a href=\"mailto:helpdesk@mail.example\">helpdesk@mail.example</a>.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    frmPass.Close();
                }
            }
        }

        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code is shown in clear only when the Decrypt box is checked and a name is
            // selected. "N/A" shows the default code; any other name shows its stored code read
            // back. In every other case the mask is shown.
            if (ShowCodeCheckBox().Checked && NameComboBox().SelectedIndex != -1)
            {
                if ((NameComboBox().Text == "N/A"))
                    CodeTextBox().Text = Utilities.OptionsStore.GetDefaultCode();
                else
                {
                    CodeTextBox().Text = HardwareLicense.PrepareCode(ValueStore.GetStoredCode(NameComboBox().Text), false, ConfigValues.GetPasswordHash());
                }
            }
            else
            {
                CodeTextBox().Text = mark;
            }

            // An empty name is never saved. A name is written only when it differs from the saved
            // selection.
            if ((NameComboBox().Text.Trim() != string.Empty))
            {
                if ((NameComboBox().Text.Trim() != ConfigValues.GetSelectedCodeName()))
                    ConfigWriter.SetSelectedCodeName(NameComboBox().Text.Trim());
            }

            // Edit and Delete stay disabled for "N/A", since it has no stored record.
            if ((NameComboBox().Text == "N/A"))
            {
                EditButton().Enabled = false;
                DeleteButton().Enabled = false;
            }
            else
            {
                EditButton().Enabled = true;
                DeleteButton().Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the code text box in step with the Decrypt box, using the same three cases as
        /// cmbName_SelectedIndexChanged.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!ShowCodeCheckBox().Checked)
            {
                CodeTextBox().Text = mark;
            }
            else if ((NameComboBox().Text == "N/A"))
            {
                CodeTextBox().Text = Utilities.OptionsStore.GetDefaultCode();
            }
            else
            {
                CodeTextBox().Text = HardwareLicense.PrepareCode(ValueStore.GetStoredCode(NameComboBox().Text), false, ConfigValues.GetPasswordHash());
            }
        }

        /// <summary>
        /// Click fires after the check state has already flipped. A box that has just been checked
        /// is unchecked at once and checked again only when the password hash matches. Unchecking
        /// needs no password.
        /// </summary>
        private void CheckBox1_Click(object sender, EventArgs e)
        {
            if ((ShowCodeCheckBox().Checked))
            {
                ShowCodeCheckBox().Checked = false;
                var userPass = new dlgPassword();
                userPass.ShowDialog();
                if (userPass.DialogResult == DialogResult.OK)
                {
                    if ((CryptoUtils.ComputeMd5Hash(userPass.GetPasswordTextBox().Text.Trim()) == ConfigValues.GetPasswordHash()))
                        ShowCodeCheckBox().Checked = true;
                    else
                        MessageBox.Show("Invalid user ID or password!\r\n\r\nIf you need assistance, send an email to <a href=\"mailto:helpdesk@mail.example\">helpdesk@mail.example</a>.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void chkPrompt_CheckedChanged(object sender, EventArgs e)
        {
            if (modActivity)
                ConfigWriter.SetPasswordPrompted(PromptCheckBox().Checked);
        }

        /// <summary>
        /// The five parameter checkboxes can be used only while "Authenticate decryption" is
        /// checked.
        /// </summary>
        private void chkInclude_CheckedChanged(object sender, EventArgs e)
        {
            bool authenticate = IncludeCheckBox().Checked;
            DateCheckBox().Enabled = authenticate;
            CodeHashCheckBox().Enabled = authenticate;
            BisCheckBox().Enabled = authenticate;
            UserCheckBox().Enabled = authenticate;
            IpCheckBox().Enabled = authenticate;
        }

        private void TabControl1_Click(object sender, EventArgs e)
        {
            // The note label is hidden while the Authentication tab is selected and shown on the
            // other tabs.
            if (MainTabs().SelectedTab.Name == "_tpA")
                NoteLabel().Visible = false;
            else
            {
                NoteLabel().Visible = true;
            }
        }
    }
}
