/*
 * Shows a small fixed-size "Security" dialog with a prompt, a text box and OK/Cancel buttons
 * inside a rounded gradient panel. The constructor hooks the load handler and then builds the
 * controls through the setter methods, so each button's click handler is attached as the button is
 * created. On load, the text box is prefilled only when the MD5 hash of a resource string matches
 * the stored password hash, and focus then moves to the box. Either button sets DialogResult and
 * closes the form, so callers read the outcome and the typed text after the dialog returns.
 */
#pragma warning disable CS0105
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using BlueActivity.Controls;
using Microsoft.VisualBasic;
using System.Collections.Generic;


namespace iotp
{
    [DesignerGenerated()]
    public class dlgPassword : Form
    {
        private IContainer components;
        private Button _btnOK;
        private Button _btnCancel;
        private TextBox _TextBox1;
        private Label _Label1;
        private GradientPanel _AlphaGradientPanel1;
        private ColorWithAlpha _ColorWithAlpha1;
        private ColorWithAlpha _ColorWithAlpha2;
        /// <summary>
        /// Static and shared by all instances; it holds weak references, so recorded forms can
        /// still be collected, and no shown code removes entries.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        public dlgPassword()
        {
            Load += dlgPassword_Load;
            // The list is static, so locking on it keeps additions from several forms from
            // interleaving.
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                // Running this in finally means the base form is disposed even if disposing the
                // container throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SetOkButton(new Button());
            SetCancelButton(new Button());
            SetPasswordTextBox(new TextBox());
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
            // TextBox1
            // 
            this._TextBox1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this._TextBox1.Location = new Point(10, 27);
            this._TextBox1.Name = "TextBox1";
            this._TextBox1.Size = new Size(319, 20);
            this._TextBox1.TabIndex = 2;
            this._TextBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // Label1
            // 
            this._Label1.AutoSize = true;
            this._Label1.Location = new Point(7, 11);
            this._Label1.Name = "Label1";
            this._Label1.Size = new Size(135, 13);
            this._Label1.TabIndex = 3;
            this._Label1.Text = "Please Type a Password:";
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
            this._AlphaGradientPanel1.Controls.Add(this._TextBox1);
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
            // dlgPassword
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveCaption;
            this.ClientSize = new Size(347, 109);
            this.Controls.Add(this._AlphaGradientPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Security";
            this._AlphaGradientPanel1.ResumeLayout(false);
            this._AlphaGradientPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        [DebuggerNonUserCode()]
        internal virtual Button GetOkButton()
        {
            return _btnOK;
        }

        /// <summary>
        /// Synchronized locks on this instance, so two swaps of the same button cannot interleave.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetOkButton(Button value)
        {
            // The handler is removed from the old button before the field changes and added to the
            // new one. A replaced button then no longer closes the dialog, and a null value leaves
            // no button wired.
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
            // Same detach-then-attach pattern as the OK button setter.
            EventHandler eventHandler = btnCancel_Click;
            if (_btnCancel != null)
                _btnCancel.Click -= eventHandler;
            _btnCancel = value;
            if (_btnCancel != null)
                _btnCancel.Click += eventHandler;
        }

        [DebuggerNonUserCode()]
        internal virtual TextBox GetPasswordTextBox()
        {
            return _TextBox1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetPasswordTextBox(TextBox value)
        {
            _TextBox1 = value;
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The designer gives the OK button no DialogResult, so it is set here before closing;
            // a modal caller then sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dlgPassword_Load(object sender, EventArgs e)
        {
            // CompareString with false compares case-sensitively and returns 0 on equality. Only
            // then is the plain resource text copied into the box; otherwise the box stays empty.
            if (Operators.CompareString(CryptoUtils.ComputeMd5Hash(ResourceStrings.GetString(-1686516311)), ConfigValues.GetPasswordHash(), false) == 0)
                GetPasswordTextBox().Text = ResourceStrings.GetString(-1686516311);
            // Gives the text box focus so typing starts there.
            GetPasswordTextBox().Select();
        }
    }
}
