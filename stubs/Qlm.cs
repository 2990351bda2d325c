// Stand-in for the QLM licence server's client side (the QlmLicenseLib licence checker and the
// InteractiveStudios.QlmControls activation control). No licence server can be reached here, so
// every check refuses; nothing in this file can make a licence valid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QlmLicenseLib
{
    public class LicenseChecker
    {
        public bool IsValid(string computerKey, ref string message) { return ValidateKey(computerKey, ref message); }

        public bool ValidateKey(string computerKey, ref string message)
        {
            message = "The licence server cannot be reached, so no licence key can be validated.";
            return false;
        }
    }
}

namespace InteractiveStudios.QlmControls
{
    public class QlmBaseControl : UserControl
    {
        public enum LicenseType { }

        public string QlmGUID { get; set; }
        public string QlmComputerID { get; set; }
        public string QlmEncryptionKey { get; set; }
        public Color QlmFormBackColor { get; set; }
        public Color QlmHeaderBackColor { get; set; }
        public LicenseType QlmLicenseType { get; set; }
        public Font QlmLogoFont { get; set; }
        public Image QlmLogoImage { get; set; }
        public string QlmLogoText { get; set; }
        public int QlmMajorVersion { get; set; }
        public int QlmMinorVersion { get; set; }
        public int QlmProductID { get; set; }
        public string QlmProductName { get; set; }
        public string QlmVersion { get; set; }
        public string QlmWebCommunicationEncryptionKey { get; set; }
        public string QlmWebServiceUrl { get; set; }
    }

    // The child controls ActivationForm.populateNControls looks up by name; Activate asks the
    // licence checker and shows its refusal in lblActivationInfo.
    public class QlmWebBasicActivationControl : QlmBaseControl
    {
        // Mono makes a new window when a UserControl's border changes; done in Load, as
        // ActivationForm does, that leaves stale windows over the form's own controls, so the
        // stand-in keeps the setting and draws no border.
        public new BorderStyle BorderStyle { get; set; }

        private readonly TextBox txtActivationKey;
        private readonly Label lblActivationInfo;

        public QlmWebBasicActivationControl()
        {
            Panel pnlActivate = Add(this, new Panel(), "pnlActivate", string.Empty, 8, 72, 520, 130);
            Add(pnlActivate, new Label(), "lblCompanyName", "Company name:", 0, 11, 130, 20);
            Add(pnlActivate, new TextBox(), "txtCompanyName", string.Empty, 133, 8, 379, 20);
            Add(pnlActivate, new Label(), "lblCompanyEmail", "Email:", 0, 39, 130, 20);
            Add(pnlActivate, new TextBox(), "txtCompanyEmail", string.Empty, 133, 36, 379, 20);
            Add(pnlActivate, new RadioButton(), "radOnline", "Activate online", 133, 68, 200, 22).Checked = true;
            Add(pnlActivate, new RadioButton(), "radManual", "Activate manually with the computer key", 133, 94, 300, 22);
            lblActivationInfo = Add(this, new Label(), "lblActivationInfo", string.Empty, 8, 8, 460, 60);
            Add(this, new PictureBox(), "PictureBox3", string.Empty, 476, 8, 48, 48);
            Add(this, new Label(), "lblComputerKey", "Computer key:", 8, 219, 130, 20);
            Add(this, new Label(), "lblActivationKey", "Activation key:", 8, 259, 130, 20);
            txtActivationKey = Add(this, new TextBox(), "txtActivationKey", string.Empty, 141, 256, 379, 20);
            Add(this, new Button(), ResourceStrings.GetString(-1686505831), "Activate", 364, 345, 75, 23).Click += Activate_Click;
            Add(this, new Button(), ResourceStrings.GetString(-1686515836), "Close", 445, 345, 75, 23);
        }

        private static T Add<T>(Control parent, T control, string name, string text, int x, int y, int width, int height) where T : Control
        {
            control.Name = name;
            control.Text = text;
            control.Bounds = new Rectangle(x, y, width, height);
            parent.Controls.Add(control);
            return control;
        }

        private void Activate_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            new QlmLicenseLib.LicenseChecker().ValidateKey(txtActivationKey.Text, ref message);
            lblActivationInfo.Text = message;
        }
    }
}
