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
        private string mark;

        private bool modActivity;

        public dlgOptions()
        {
            Load += new System.EventHandler(dlgOptions_Load);
            lock (_TopLevelForms) _TopLevelForms.Add(new WeakReference(this));
            modActivity = false;
            InitializeComponent();
        }

        void dlgOptions_Load(object sender, EventArgs e)
        {
            NameComboBox().Items.Add("N/A");
            NameComboBox().SelectedText = "N/A";
            if (Utilities.PadSet.Tables["List1"].Rows.Count != 0)
            {
                foreach (DataRow r in Utilities.PadSet.Tables["List1"].Rows)
                    NameComboBox().Items.Add(r[1].ToString());
            }
            mark = new string(Strings.Chr(149), 20);
            NameComboBox().Sorted = true;
            CodeTextBox().Text = mark;
            NameComboBox().SelectedIndex = NameComboBox().FindString(ConfigValues.GetSelectedCodeName());
            PromptCheckBox().Checked = ConfigValues.IsPasswordPrompted();
            if (CryptoUtils.ComputeMd5Hash("N/A") == ConfigValues.GetPasswordHash())
                PasswordTextBox().Text = "N/A";
            else
            {
                PasswordTextBox().Text = mark;
            }
            bool B = IncludeCheckBox().Checked;
            DateCheckBox().Enabled = B;
            CodeHashCheckBox().Enabled = B;
            BisCheckBox().Enabled = B;
            UserCheckBox().Enabled = B;
            IpCheckBox().Enabled = B;
            IncludeCheckBox().Checked = ConfigValues.IsDecryptionAuthenticated();
            DateCheckBox().Checked = ConfigValues.IsDateInKey();
            CodeHashCheckBox().Checked = ConfigValues.IsCodeHashInKey();
            BisCheckBox().Checked = ConfigValues.IsBisInKey();
            UserCheckBox().Checked = ConfigValues.IsUserInKey();
            IpCheckBox().Checked = ConfigValues.IsIpInKey();
            modActivity = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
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

            var sNewFrom = new dlgSecretCode();
            {
                var withBlock = sNewFrom;
                withBlock.ShowDialog();
                if (withBlock.DialogResult == DialogResult.OK)
                {
                    string SC = HardwareLicense.PrepareCode(withBlock.CodeTextBox().Text.Trim(), true, ConfigValues.GetPasswordHash());
                    bool bExists = AccessDatabase.InsertWithNextId(withBlock.NameTextBox().Text.Trim(), SC);
                    if (bExists)
                    {
                        RecordWriter.AddRecord(withBlock.NameTextBox().Text.Trim(), SC);
                        NameComboBox().Items.Add(withBlock.NameTextBox().Text.Trim());
                        NameComboBox().Sorted = true;
                        NameComboBox().SelectedIndex = NameComboBox().FindStringExact(withBlock.NameTextBox().Text.Trim());
                    }
                }

                withBlock.Close();
            }
            sNewFrom = null;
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

            var sEditForm = new dlgSecretCode();
            {
                var withBlock = sEditForm;
                withBlock.CodeLabel().Text = "Your Name:";
                withBlock.CautionLabel().Visible = false;
                withBlock.Height = 192;
                withBlock.NameTextBox().Text = NameComboBox().Text;
                withBlock.CodeTextBox().Text = HardwareLicense.PrepareCode(ValueStore.GetStoredCode(NameComboBox().Text), false, ConfigValues.GetPasswordHash());
                withBlock.NameTextBox().Tag = withBlock.NameTextBox().Text;
                withBlock.CodeTextBox().Tag = withBlock.CodeTextBox().Text;
                withBlock.ShowDialog();
                if (withBlock.DialogResult == DialogResult.OK)
                {
                    if ((withBlock.NameTextBox().Text.Trim() != Conversions.ToString(withBlock.NameTextBox().Tag)))
                    {
                        ConfigWriter.SetSelectedCodeName(withBlock.NameTextBox().Text.Trim());
                        RecordWriter.TrySetName(Conversions.ToString(withBlock.NameTextBox().Tag), withBlock.NameTextBox().Text.Trim());
                        NameComboBox().Items.Remove(NameComboBox().Items[NameComboBox().SelectedIndex]);
                        NameComboBox().Items.Add(withBlock.NameTextBox().Text.Trim());
                        NameComboBox().Sorted = true;
                        NameComboBox().SelectedIndex = NameComboBox().FindString(withBlock.NameTextBox().Text.Trim());
                    }

                    if ((withBlock.CodeTextBox().Text.Trim() != Conversions.ToString(withBlock.CodeTextBox().Tag)))
                        RecordWriter.TrySetCode(withBlock.NameTextBox().Text.Trim(), HardwareLicense.PrepareCode(withBlock.CodeTextBox().Text.Trim(), true, ConfigValues.GetPasswordHash()));
                }
            }
            sEditForm = null;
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

            bool bDeleted = AccessDatabase.DeleteRecordAfterConfirm(NameComboBox().Text, ValueStore.FindIdByName(NameComboBox().Text));
            if (bDeleted)
            {
                NameComboBox().Items.Remove(NameComboBox().Items[NameComboBox().SelectedIndex]);
                NameComboBox().SelectedIndex = NameComboBox().FindString("N/A");
                ConfigWriter.SetSelectedCodeName("N/A");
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
                string actPASS = ConfigValues.GetPasswordHash();
                if ((CryptoUtils.ComputeMd5Hash(frmPass.GetOldTextBox().Text.Trim()) == actPASS))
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

                    foreach (DataRow rwe in Utilities.PadSet.Tables["List1"].Rows)
                    {
                        string TD = HardwareLicense.PrepareCode(rwe[2].ToString(), false, actPASS);
                        string Tp = HardwareLicense.PrepareCode(TD, true, ConfigValues.GetPasswordHash());
                        RecordWriter.TrySetCode(rwe[1].ToString(), Tp);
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

            if ((NameComboBox().Text.Trim() != string.Empty))
            {
                if ((NameComboBox().Text.Trim() != ConfigValues.GetSelectedCodeName()))
                    ConfigWriter.SetSelectedCodeName(NameComboBox().Text.Trim());
            }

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

        private void chkInclude_CheckedChanged(object sender, EventArgs e)
        {
            bool B = IncludeCheckBox().Checked;
            DateCheckBox().Enabled = B;
            CodeHashCheckBox().Enabled = B;
            BisCheckBox().Enabled = B;
            UserCheckBox().Enabled = B;
            IpCheckBox().Enabled = B;
        }

        private void TabControl1_Click(object sender, EventArgs e)
        {
            if (MainTabs().SelectedTab.Name == "_tpA")
                NoteLabel().Visible = false;
            else
            {
                NoteLabel().Visible = true;
            }
        }
    }
}
