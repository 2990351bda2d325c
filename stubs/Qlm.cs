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
        public bool IsValid(string computerKey, ref string message) { throw new NotImplementedException(); }
        public bool ValidateKey(string computerKey, ref string message) { throw new NotImplementedException(); }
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

    public class QlmWebBasicActivationControl : QlmBaseControl
    {
    }
}
