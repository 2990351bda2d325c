/*
 * The pad dialog that encrypts and decrypts documents. Load lists the saved code names. OK then
 * picks the code: the default for N/A, or else a stored code decrypted with the password hash
 * after an optional password check. WriteDocument XORs the text with a keystream from ApplyPad and
 * rewrites the main window's editor. Callers set IsCreateMode, and KeyBytes when decrypting,
 * before OK runs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using BlueActivity.Controls;

namespace iotp
{
    /// <summary>
    /// The pad dialog: the user picks the secret code, and on OK the main window's editor gets
    /// the encrypted document (IsCreateMode) or the decrypted one (KeyBytes holds the data).
    /// </summary>
    [DesignerGenerated()]
    public class OneTimePadKey : Form
    {
        internal bool IsCreateMode;
        /// <summary>
        /// WriteDocument takes the first 16 bytes as the salt and the rest as the padded message.
        /// </summary>
        internal byte[] KeyBytes;
        private Button _btnOK;
        private Button _btnCancel;
        private ComboBox _cmbName;
        private Label _Label1;
        private GradientPanel _AlphaGradientPanel1;
        private ColorWithAlpha _ColorWithAlpha1;
        private ColorWithAlpha _ColorWithAlpha2;

        [DebuggerNonUserCode()]
        public OneTimePadKey()
        {
            // Load is hooked before the controls exist, but it fires only when the form is shown,
            // which is after InitializeComponent.
            Load += OneTimePadKey_Load;
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SetOkButton(new Button());
            SetCancelButton(new Button());
            SetNameComboBox(new ComboBox());
            SetPromptLabel(new Label());
            SetGradientPanel(new GradientPanel());
            SetTopColor(new ColorWithAlpha());
            SetBottomColor(new ColorWithAlpha());
            this._AlphaGradientPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this._btnOK.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this._btnOK.Location = new Point(173, 68);
            this._btnOK.Name = "btnOK";
            this._btnOK.Size = new Size(75, 23);
            this._btnOK.TabIndex = 0;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this._btnCancel.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this._btnCancel.DialogResult = DialogResult.Cancel;
            this._btnCancel.Location = new Point(254, 68);
            this._btnCancel.Name = "btnCancel";
            this._btnCancel.Size = new Size(75, 23);
            this._btnCancel.TabIndex = 1;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // cmbName
            // 
            this._cmbName.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this._cmbName.DropDownStyle = ComboBoxStyle.DropDownList;
            this._cmbName.Location = new Point(10, 27);
            this._cmbName.Name = "cmbName";
            this._cmbName.Size = new Size(319, 21);
            this._cmbName.Sorted = true;
            this._cmbName.TabIndex = 2;
            // 
            // Label1
            // 
            this._Label1.AutoSize = true;
            this._Label1.Location = new Point(7, 11);
            this._Label1.Name = "Label1";
            this._Label1.Size = new Size(135, 13);
            this._Label1.TabIndex = 3;
            this._Label1.Text = "Secret Code:";
            // 
            // AlphaGradientPanel1
            // 
            this._AlphaGradientPanel1.BackColor = Color.Transparent;
            this._AlphaGradientPanel1.SetShowBorder(true);
            this._AlphaGradientPanel1.SetBorderColor(SystemColors.ActiveBorder);
            this._AlphaGradientPanel1.GetColorStops().Add(this._ColorWithAlpha1);
            this._AlphaGradientPanel1.GetColorStops().Add(this._ColorWithAlpha2);
            this._AlphaGradientPanel1.SetPadding(new Padding(0));
            this._AlphaGradientPanel1.Controls.Add(this._Label1);
            this._AlphaGradientPanel1.Controls.Add(this._cmbName);
            this._AlphaGradientPanel1.Controls.Add(this._btnCancel);
            this._AlphaGradientPanel1.Controls.Add(this._btnOK);
            this._AlphaGradientPanel1.SetCornerRadius(10);
            this._AlphaGradientPanel1.SetCornerMask(BorderStyle2.All);
            this._AlphaGradientPanel1.SetUseGradient(true);
            this._AlphaGradientPanel1.SetGradientMode(System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            this._AlphaGradientPanel1.SetGradientSigma(1f);
            this._AlphaGradientPanel1.SetImageOffsetSize(new Size(0, 0));
            this._AlphaGradientPanel1.SetImageWrapMode(System.Drawing.Drawing2D.WrapMode.Tile);
            this._AlphaGradientPanel1.SetGrayscale(false);
            this._AlphaGradientPanel1.SetBackgroundImage(null);
            this._AlphaGradientPanel1.SetImageOpacity(75);
            this._AlphaGradientPanel1.SetImagePadding(new Padding(5));
            this._AlphaGradientPanel1.SetImageAlignment(DockPosition.BottomRight);
            this._AlphaGradientPanel1.SetImageSize(new Size(48, 48));
            this._AlphaGradientPanel1.Location = new Point(4, 4);
            this._AlphaGradientPanel1.Name = "AlphaGradientPanel1";
            this._AlphaGradientPanel1.SetRounded(true);
            this._AlphaGradientPanel1.Size = new Size(339, 101);
            this._AlphaGradientPanel1.TabIndex = 4;
            // 
            // ColorWithAlpha1
            // 
            this._ColorWithAlpha1.SetAlpha(255);
            this._ColorWithAlpha1.SetColor(SystemColors.InactiveCaptionText);
            this._ColorWithAlpha1.SetParent(this._AlphaGradientPanel1);
            // 
            // ColorWithAlpha2
            // 
            this._ColorWithAlpha2.SetAlpha(255);
            this._ColorWithAlpha2.SetColor(SystemColors.GradientInactiveCaption);
            this._ColorWithAlpha2.SetParent(this._AlphaGradientPanel1);
            // 
            // OneTimePadKey
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveCaption;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new Size(347, 109);
            this.Controls.Add(this._AlphaGradientPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OneTimePadKey";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "One-Time Pad";
            this._AlphaGradientPanel1.ResumeLayout(false);
            this._AlphaGradientPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        [DebuggerNonUserCode()]
        internal virtual Button GetOkButton()
        {
            return _btnOK;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetOkButton(Button value)
        {
            // The handler moves from the old button to the new one, so replacing the OK button
            // keeps exactly one Click handler attached.
            EventHandler eventHandler = btnOK_Click;
            if (_btnOK != null)
                _btnOK.Click -= eventHandler;
            _btnOK = value;
            if (_btnOK != null)
                _btnOK.Click += eventHandler;
        }

        [DebuggerNonUserCode()]
        internal virtual Button GetCancelButton()
        {
            return _btnCancel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetCancelButton(Button value)
        {
            _btnCancel = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ComboBox GetNameComboBox()
        {
            return _cmbName;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetNameComboBox(ComboBox value)
        {
            _cmbName = value;
        }

        [DebuggerNonUserCode()]
        internal virtual Label GetPromptLabel()
        {
            return _Label1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetPromptLabel(Label value)
        {
            _Label1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual GradientPanel GetGradientPanel()
        {
            return _AlphaGradientPanel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetGradientPanel(GradientPanel value)
        {
            _AlphaGradientPanel1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ColorWithAlpha GetTopColor()
        {
            return _ColorWithAlpha1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetTopColor(ColorWithAlpha value)
        {
            _ColorWithAlpha1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ColorWithAlpha GetBottomColor()
        {
            return _ColorWithAlpha2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetBottomColor(ColorWithAlpha value)
        {
            _ColorWithAlpha2 = value;
        }

        /// <summary>
        /// Lists "N/A" and the saved names, with the one chosen in Options selected.
        /// </summary>
        private void OneTimePadKey_Load(object sender, EventArgs e)
        {
            // N/A is added first, but the box is Sorted, so positions come from FindStringExact
            // and not from the order of adding.
            GetNameComboBox().Items.Add("N/A");
            foreach (DataRow r in Utilities.PadSet.Tables["List1"].Rows)
                GetNameComboBox().Items.Add(r[1].ToString());
            // A name that is no longer listed gives -1, which Math.Max turns into 0, the first
            // item in sorted order.
            GetNameComboBox().SelectedIndex = Math.Max(0, GetNameComboBox().FindStringExact(ConfigValues.GetSelectedCodeName()));
        }

        /// <summary>
        /// A saved code is read only after the password, when Options asks for it always; a
        /// wrong or cancelled password leaves the dialog open and the editor as it was.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string code;
            if (GetNameComboBox().Text == "N/A")
                code = Utilities.OptionsStore.GetDefaultCode();
            else
            {
                if (ConfigValues.IsPasswordPrompted())
                {
                    dlgPassword userPass = new dlgPassword();
                    if (userPass.ShowDialog() != DialogResult.OK)
                        return;
                    // The password is trimmed and then hashed, so leading or trailing spaces make
                    // no difference.
                    if (CryptoUtils.ComputeMd5Hash(userPass.GetPasswordTextBox().Text.Trim()) != ConfigValues.GetPasswordHash())
                    {
                        MessageBox.Show("Invalid user ID or password!", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                // Stored codes are kept encrypted under the password hash; passing false for
                // encrypt decrypts them with that hash as the key.
                code = HardwareLicense.PrepareCode(ValueStore.GetStoredCode(GetNameComboBox().Text), false, ConfigValues.GetPasswordHash());
            }
            WriteDocument(code);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Writes the encrypted document of SavedText, or the decrypted document of KeyBytes,
        /// into the main window's editor. The data is a 16-byte salt and the message XOR the pad.
        /// </summary>
        internal void WriteDocument(string code)
        {
            Main main = MyProjectHelper.GetForms().GetMainForm();
            string newLine = ResourceStrings.GetString(-1686517577);
            string label = ResourceStrings.GetString(-1686509092);
            if (IsCreateMode)
            {
                // A new random salt for each encryption changes the keystream, even when the same
                // message is encrypted twice with the same code.
                byte[] salt = new byte[16];
                new RNGCryptoServiceProvider().GetBytes(salt);
                byte[] data = salt.Concat(ApplyPad(Encoding.UTF8.GetBytes(main.SavedText), code, salt)).ToArray();
                main.SetTags(ResourceStrings.GetString(-1686509482));
                // The document is built as follows. First comes the hash label with the SHA-256 of
                // the message wrapped in new lines. Then the data follows between the cipher tags,
                // with separators inserted. The data is Base64 when the format box is at 0 and hex
                // otherwise.
                main.ActiveTextBox.Text = label + CryptoUtils.ComputeSha256Hash(newLine + main.SavedText + newLine) + newLine + main.CipherBeginTag + newLine + CryptoUtils.InsertSeparators(main.GetFormatComboBox().SelectedIndex == 0 ? Convert.ToBase64String(data) : Utilities.BytesToHexString(data)) + newLine + main.CipherEndTag;
            }
            else
            {
                // A text box ends its text at a NUL, which only a wrong pad gives.
                string message = Encoding.UTF8.GetString(ApplyPad(KeyBytes.Skip(16).ToArray(), code, KeyBytes.Take(16).ToArray())).Replace("\0", string.Empty);
                // If the saved encrypted text holds the hash label, the label and the 64
                // characters after it are copied under the plain end tag. That line is what Verify
                // hash and the tests compare; without the label, only the plain block is written.
                int at = main.SavedText.ToLower().IndexOf(label, StringComparison.Ordinal);
                main.SetTags(ResourceStrings.GetString(-1686509498));
                main.ActiveTextBox.Text = main.PlainBeginTag + newLine + message + newLine + main.PlainEndTag + (at < 0 ? string.Empty : newLine + main.SavedText.Substring(at, label.Length + 64));
            }
        }

        /// <summary>
        /// XORs the bytes with SHA-256 blocks of the code, the checked authentication values, the
        /// salt and a block counter.
        /// </summary>
        private static byte[] ApplyPad(byte[] bytes, string code, byte[] salt)
        {
            // Both sides must have the same settings and the same values, or the keystreams
            // differ. Each enabled value goes after a bar, and only while decryption
            // authentication is on.
            string seed = code;
            if (ConfigValues.IsDecryptionAuthenticated())
            {
                if (ConfigValues.IsDateInKey())
                    seed += "|" + DateTime.Today.ToString("yyyyMMdd");
                if (ConfigValues.IsCodeHashInKey())
                    seed += "|" + CryptoUtils.ComputeSha256Hash(code);
                if (ConfigValues.IsBisInKey())
                    seed += "|" + HardwareLicense.HardwareId;
                if (ConfigValues.IsUserInKey())
                    seed += "|" + Environment.UserName;
                if (ConfigValues.IsIpInKey())
                    seed += "|" + Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            }
            seed += "|" + Convert.ToBase64String(salt) + "|";
            SHA256Managed sha256 = new SHA256Managed();
            byte[] block = null;
            for (int i = 0; i < bytes.Length; i++)
            {
                // A new 32-byte SHA-256 block is computed every 32 bytes. Byte 40, for example,
                // uses block 1 (40/32) at position 8 (40%32).
                if (i % 32 == 0)
                    block = sha256.ComputeHash(Encoding.UTF8.GetBytes(seed + (i / 32)));
                // XOR undoes itself, so the same call both encrypts and decrypts; the input array
                // is changed in place and returned.
                bytes[i] ^= block[i % 32];
            }
            return bytes;
        }
    }
}
