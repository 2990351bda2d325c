/*
 * Checks that the user name and secret code are not blank before accepting the dialog with OK;
 * Cancel closes it with Cancel.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace iotp
{
    public partial class dlgSecretCode
    {
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The text is trimmed, so input of only spaces counts as empty; the name is checked
            // before the code.
            if (Operators.CompareString(NameTextBox().Text.Trim(), string.Empty, TextCompare: false) == 0)
            {
                MessageBox.Show("Please enter your user name.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // DialogResult is left unset, so a modal dialog stays open.
                return;
            }
            if (Operators.CompareString(CodeTextBox().Text.Trim(), string.Empty, TextCompare: false) == 0)
            {
                MessageBox.Show("Please enter your secret code.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Under ShowDialog, this closes the form and returns OK.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
