/*
 * Runs a paged tutorial viewer. Each radio-button handler picks a topic and loads its step 1,
 * while the Next and Prev buttons move one step within the topic stored in curUsage. next() builds
 * a Base64 string for the topic and step, sets which navigation buttons are enabled and records
 * the step. setUsage then decodes that string, and LoadRichText gunzips it into the read-only rich
 * text box. The checkbox mirrors a tutorial-shown flag in ConfigValues and writes changes back
 * through ConfigWriter.
 */
using System;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace iotp
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Tutorial : System.Windows.Forms.Form
    {

        public Tutorial()
        {
            // The Load handler is attached before InitializeComponent, so Form_Load runs after
            // every control and its Click wiring exist.
            Load += Form_Load;
            step = 1;
            checkedRadioButton = null;

            InitializeComponent();
        }

        /// <summary>
        /// Current 1-based page within the topic, set only by next(). The Next and Prev handlers
        /// compute their target from it.
        /// </summary>
        private byte step;

        /// <summary>
        /// Topic string of the last clicked radio button, passed to next() by the Next and Prev
        /// handlers. It stays null until a radio handler runs.
        /// </summary>
        private string curUsage;
        /// <summary>
        /// Radio buttons clear their siblings only inside their own container. The buttons here sit
        /// in two group boxes, so this field tracks the last choice and lets it be unchecked by
        /// hand.
        /// </summary>
        private System.Windows.Forms.RadioButton checkedRadioButton;

        private void Form_Load(object sender, EventArgs e)
        {
            GetSaveButton().Visible = false;
            Utilities.ApplyDoubleBuffering(this);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint
                | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint
                | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            // Setting Checked raises CheckedChanged. The handler writes nothing here because the
            // new value already equals the stored flag.
            if (ConfigValues.IsTutorialShown())
                GetRememberCheck().Checked = true;
            // Asks for a click on the encrypt option so its first page can be loaded as the
            // opening content.
            GetEncryptRadio().PerformClick();
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Writes to the config only when the checkbox and the stored flag differ. This avoids
            // redundant writes, such as the one Form_Load would otherwise cause.
            if (GetRememberCheck().Checked != ConfigValues.IsTutorialShown())
                ConfigWriter.SetTutorialShown(GetRememberCheck().Checked);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// buf is gzip data. Its last four bytes hold the gzip trailer's uncompressed size, which
        /// is stored little-endian and read with BitConverter's machine byte order. For example,
        /// trailer bytes 10 27 00 00 (hex) give 10000 on a little-endian machine.
        /// </summary>
        private void LoadRichText(byte[] buf)
        {
            byte[] size = new byte[4];
            System.Array.Copy(buf, buf.Length - 4, size, 0, 4);
            int length = System.BitConverter.ToInt32(size, 0);
            // length - 1 + 1 is simply length, so the buffer holds exactly the uncompressed size.
            byte[] buf2 = new byte[length - 1 + 1];
            System.IO.Compression.GZipStream sourceStream = null;
            System.IO.MemoryStream mem = new System.IO.MemoryStream(buf);
            sourceStream = new System.IO.Compression.GZipStream(mem, System.IO.Compression.CompressionMode.Decompress, true);
            // count starts at 1 only so that the first pass runs. Reads repeat until length bytes
            // arrive or Read returns 0. For example, length 10000 might be filled by reads of
            // 4096, 4096 and 1808.
            for (int read = 0, count = 1; read < length && count > 0; read += count)
                count = sourceStream.Read(buf2, read, length - read);
            sourceStream.Dispose();
            System.IO.MemoryStream mem2 = new System.IO.MemoryStream(buf2);
            // Replaces the whole box content with the decompressed RTF.
            GetContentBox().LoadFile(mem2, System.Windows.Forms.RichTextBoxStreamType.RichText);
        }

        /// <summary>
        /// Returns a common prefix string with a per-step piece appended, which together form
        /// Base64 text. An unknown usage leaves stepMax at 0. A step with no matching case appends
        /// nothing.
        /// </summary>
        private string next(string usage, byte i_step)
        {
            string res = ResourceStrings.GetString(-1686504247);
            byte stepMax = default;
            if (Operators.CompareString(usage, ResourceStrings.GetString(-1686504598), false) == 0) {
                stepMax = 3;
                // Subtracting 1 maps step 1 to case 0, step 2 to case 1, and so on.
                switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686503957);
                        break;
                    case 1:
                        res += ResourceStrings.GetString(-1686534553);
                        break;
                    case 2:
                        res += ResourceStrings.GetString(-1686533709);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686504691), false) == 0) {
            stepMax = 2;
            switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686531729);
                        break;
                    case 1:
                        res += ResourceStrings.GetString(-1686529681);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686529121), false) == 0) {
                stepMax = 1;
                switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686529039);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686527759), false) == 0) {
                stepMax = 1;
                switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686527776);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686526536), false) == 0) {
            stepMax = 4;
            switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686526550);
                        break;
                    case 1:
                        res += ResourceStrings.GetString(-1686525638);
                        break;
                    case 2:
                        res += ResourceStrings.GetString(-1686525050);
                        break;
                    case 3:
                        res += ResourceStrings.GetString(-1686523882);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686523162), false) == 0) {
            stepMax = 3;
            switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686523169);
                        break;
                    case 1:
                        res += ResourceStrings.GetString(-1686522385);
                        break;
                    case 2:
                        res += ResourceStrings.GetString(-1686520913);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686515466), false) == 0) {
            stepMax = 3;
            switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686520197);
                        break;
                    case 1:
                        res += ResourceStrings.GetString(-1686552437);
                        break;
                    case 2:
                        res += ResourceStrings.GetString(-1686551533);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686550157), false) == 0) {
            stepMax = 2;
            switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686550168);
                        break;
                    case 1:
                        res += ResourceStrings.GetString(-1686549368);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686548760), false) == 0) {
            stepMax = 2;
            switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686548799);
                        break;
                    case 1:
                        res += ResourceStrings.GetString(-1686548223);
                        break;
                }
            } else if (Operators.CompareString(usage, ResourceStrings.GetString(-1686504532), false) == 0) {
            stepMax = 1;
            switch ((byte)(i_step - 1)) {
                    case 0:
                        res += ResourceStrings.GetString(-1686547455);
                        break;
                }
            }
            // For a topic with stepMax 3, step 2 enables both Next and Prev, and step 3 disables
            // Next. Because of this, Next and Prev keep step within 1..stepMax.
            if (i_step < stepMax)
                GetNextButton().Enabled = true;
            else
                GetNextButton().Enabled = false;
            if (i_step == 1)
                GetPrevButton().Enabled = false;
            else
                GetPrevButton().Enabled = true;
            // Stored here, and not by the callers, so that step always matches the page whose
            // buttons were just configured.
            step = i_step;
            return res;
        }

        private void setUsage(string usage, byte i_step)
        {
            // next() runs first and updates step and the buttons. If the string is not valid
            // Base64, FromBase64String throws a FormatException after those updates.
            LoadRichText(Convert.FromBase64String(next(usage, i_step)));
        }

        private void changeCheckedRadioButton(System.Windows.Forms.RadioButton radioButton)
        {
            // Clicking the already-selected button changes nothing. Any other choice unchecks the
            // previous button, even if it sits in the other group box.
            if (!ReferenceEquals(radioButton, checkedRadioButton)) {
                if (checkedRadioButton != null)
                    checkedRadioButton.Checked = false;

                checkedRadioButton = radioButton;
            }
        }

        /// <summary>
        /// Each topic handler follows the same order: load page 1, remember the topic for Next and
        /// Prev, then clear the previous selection.
        /// </summary>
        private void rdbEncrypt_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686504598), 1);
            curUsage = ResourceStrings.GetString(-1686504598);
            changeCheckedRadioButton(GetEncryptRadio());
        }

        private void rdbDecrypt_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686504691), 1);
            curUsage = ResourceStrings.GetString(-1686504691);
            changeCheckedRadioButton(GetDecryptRadio());
        }

        private void rdbHash_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686529121), 1);
            curUsage = ResourceStrings.GetString(-1686529121);
            changeCheckedRadioButton(GetHashRadio());
        }

        private void rdbVerify_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686527759), 1);
            curUsage = ResourceStrings.GetString(-1686527759);
            changeCheckedRadioButton(GetVerifyRadio());
        }

        private void RadioButton1_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686526536), 1);
            curUsage = ResourceStrings.GetString(-1686526536);
            changeCheckedRadioButton(GetDefaultRadio());
        }

        private void rdbProtection_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686523162), 1);
            curUsage = ResourceStrings.GetString(-1686523162);
            changeCheckedRadioButton(GetProtectionRadio());
        }

        private void rdbAuthentication_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686515466), 1);
            curUsage = ResourceStrings.GetString(-1686515466);
            changeCheckedRadioButton(GetAuthenticationRadio());
        }

        private void rdbVerify2_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686550157), 1);
            curUsage = ResourceStrings.GetString(-1686550157);
            changeCheckedRadioButton(GetVerify2Radio());
        }

        private void RadioButton2_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686548760), 1);
            curUsage = ResourceStrings.GetString(-1686548760);
            changeCheckedRadioButton(GetRadio2());
        }

        private void rdbShareware_Click(object sender, EventArgs e)
        {
            setUsage(ResourceStrings.GetString(-1686504532), 1);
            curUsage = ResourceStrings.GetString(-1686504532);
            changeCheckedRadioButton(GetSharewareRadio());
        }

        /// <summary>
        /// The checked cast throws an OverflowException outside 0..255. The enabling in next()
        /// keeps step below stepMax whenever Next is clickable.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            setUsage(curUsage, checked((byte)(step + 1)));
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Prev is disabled at step 1, so this cast never computes 0 - 1 from a page shown by
            // next().
            setUsage(curUsage, checked((byte)(step - 1)));
        }
    }
}
