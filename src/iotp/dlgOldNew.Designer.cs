namespace iotp
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class dlgOldNew : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.TextBox _txtOld;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.TextBox _txtNew;
        private GradientPanel _AlphaGradientPanel1;
        private BlueActivity.Controls.ColorWithAlpha _ColorWithAlpha1;
        private BlueActivity.Controls.ColorWithAlpha _ColorWithAlpha2;

        [System.Diagnostics.DebuggerNonUserCode()]
        public dlgOldNew()
        {
            Load += new System.EventHandler(dlgOldNew_Load);
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SetBtnCancel(new System.Windows.Forms.Button());
            SetBtnOk(new System.Windows.Forms.Button());
            SetOldLabel(new System.Windows.Forms.Label());
            SetOldTextBox(new System.Windows.Forms.TextBox());
            SetNewLabel(new System.Windows.Forms.Label());
            SetNewTextBox(new System.Windows.Forms.TextBox());
            SetGradientPanel(new GradientPanel());
            SetGradientStartColor(new BlueActivity.Controls.ColorWithAlpha());
            SetGradientEndColor(new BlueActivity.Controls.ColorWithAlpha());
            _AlphaGradientPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnCancel
            // 
            _btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _btnCancel.Location = new System.Drawing.Point(254, 116);
            _btnCancel.Name = "_btnCancel";
            _btnCancel.Size = new System.Drawing.Size(75, 23);
            _btnCancel.TabIndex = 3;
            _btnCancel.Text = "Cancel";
            _btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            _btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            _btnOK.Location = new System.Drawing.Point(173, 116);
            _btnOK.Name = "_btnOK";
            _btnOK.Size = new System.Drawing.Size(75, 23);
            _btnOK.TabIndex = 2;
            _btnOK.Text = "OK";
            _btnOK.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            _Label1.AutoSize = true;
            _Label1.Location = new System.Drawing.Point(7, 11);
            _Label1.Name = "Label1";
            _Label1.Size = new System.Drawing.Size(136, 13);
            _Label1.TabIndex = 5;
            _Label1.Text = "Enter Your Old Password...";
            // 
            // txtOld
            // 
            _txtOld.Location = new System.Drawing.Point(10, 27);
            _txtOld.Name = "_txtOld";
            _txtOld.Size = new System.Drawing.Size(319, 20);
            _txtOld.TabIndex = 4;
            _txtOld.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label2
            // 
            _Label2.AutoSize = true;
            _Label2.Location = new System.Drawing.Point(7, 56);
            _Label2.Name = "Label2";
            _Label2.Size = new System.Drawing.Size(160, 13);
            _Label2.TabIndex = 7;
            _Label2.Text = "Enter Your New Passphrase...";
            // 
            // txtNew
            // 
            _txtNew.Location = new System.Drawing.Point(10, 72);
            _txtNew.Name = "_txtNew";
            _txtNew.Size = new System.Drawing.Size(319, 20);
            _txtNew.TabIndex = 6;
            _txtNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AlphaGradientPanel1
            // 
            _AlphaGradientPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _AlphaGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            _AlphaGradientPanel1.SetShowBorder(true);
            _AlphaGradientPanel1.SetBorderColor(System.Drawing.SystemColors.ActiveBorder);
            _AlphaGradientPanel1.GetColorStops().Add(_ColorWithAlpha1);
            _AlphaGradientPanel1.GetColorStops().Add(_ColorWithAlpha2);
            _AlphaGradientPanel1.SetPadding(new System.Windows.Forms.Padding(0));
            _AlphaGradientPanel1.Controls.Add(_Label2);
            _AlphaGradientPanel1.Controls.Add(_txtNew);
            _AlphaGradientPanel1.Controls.Add(_Label1);
            _AlphaGradientPanel1.Controls.Add(_txtOld);
            _AlphaGradientPanel1.Controls.Add(_btnCancel);
            _AlphaGradientPanel1.Controls.Add(_btnOK);
            _AlphaGradientPanel1.SetCornerRadius(10);
            _AlphaGradientPanel1.SetCornerMask(BorderStyle2.All);
            _AlphaGradientPanel1.SetUseGradient(true);
            _AlphaGradientPanel1.SetGradientMode(System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            _AlphaGradientPanel1.SetGradientSigma(1f);
            _AlphaGradientPanel1.SetImageOffsetSize(new System.Drawing.Size(0, 0));
            _AlphaGradientPanel1.SetImageWrapMode(System.Drawing.Drawing2D.WrapMode.Tile);
            _AlphaGradientPanel1.SetGrayscale(false);
            _AlphaGradientPanel1.SetBackgroundImage(null);
            _AlphaGradientPanel1.SetImageOpacity(75);
            _AlphaGradientPanel1.SetImagePadding(new System.Windows.Forms.Padding(5));
            _AlphaGradientPanel1.SetImageAlignment(DockPosition.Center);
            _AlphaGradientPanel1.SetImageSize(new System.Drawing.Size(48, 48));
            _AlphaGradientPanel1.Location = new System.Drawing.Point(4, 4);
            _AlphaGradientPanel1.Name = "AlphaGradientPanel1";
            _AlphaGradientPanel1.SetRounded(true);
            _AlphaGradientPanel1.Size = new System.Drawing.Size(339, 149);
            _AlphaGradientPanel1.TabIndex = 8;
            // 
            // ColorWithAlpha1
            // 
            _ColorWithAlpha1.SetAlpha(255);
            _ColorWithAlpha1.SetColor(System.Drawing.SystemColors.InactiveCaptionText);
            _ColorWithAlpha1.SetParent(_AlphaGradientPanel1);
            // 
            // ColorWithAlpha2
            // 
            _ColorWithAlpha2.SetAlpha(255);
            _ColorWithAlpha2.SetColor(System.Drawing.SystemColors.GradientInactiveCaption);
            _ColorWithAlpha2.SetParent(_AlphaGradientPanel1);
            // 
            // OldNew
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.InactiveCaption;
            ClientSize = new System.Drawing.Size(347, 157);
            Controls.Add(_AlphaGradientPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OldNew";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Change Passphrase";
            _AlphaGradientPanel1.ResumeLayout(false);
            _AlphaGradientPanel1.PerformLayout();
            ResumeLayout(false);

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetBtnCancel()
        {
            return _btnCancel;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetBtnCancel(System.Windows.Forms.Button value)
        {
            if (_btnCancel != null)
            {
                _btnCancel.Click -= Cancel_Button_Click;
            }

            _btnCancel = value;
            if (_btnCancel != null)
            {
                _btnCancel.Click += Cancel_Button_Click;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetBtnOk()
        {
            return _btnOK;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetBtnOk(System.Windows.Forms.Button value)
        {
            if (_btnOK != null)
            {
                _btnOK.Click -= OK_Button_Click;
            }

            _btnOK = value;
            if (_btnOK != null)
            {
                _btnOK.Click += OK_Button_Click;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Label GetOldLabel()
        {
            return _Label1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetOldLabel(System.Windows.Forms.Label value)
        {
            _Label1 = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.TextBox GetOldTextBox()
        {
            return _txtOld;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetOldTextBox(System.Windows.Forms.TextBox value)
        {
            _txtOld = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Label GetNewLabel()
        {
            return _Label2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetNewLabel(System.Windows.Forms.Label value)
        {
            _Label2 = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.TextBox GetNewTextBox()
        {
            return _txtNew;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetNewTextBox(System.Windows.Forms.TextBox value)
        {
            _txtNew = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual GradientPanel GetGradientPanel()
        {
            return _AlphaGradientPanel1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetGradientPanel(GradientPanel value)
        {
            _AlphaGradientPanel1 = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual BlueActivity.Controls.ColorWithAlpha GetGradientStartColor()
        {
            return _ColorWithAlpha1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetGradientStartColor(BlueActivity.Controls.ColorWithAlpha value)
        {
            _ColorWithAlpha1 = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual BlueActivity.Controls.ColorWithAlpha GetGradientEndColor()
        {
            return _ColorWithAlpha2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual void SetGradientEndColor(BlueActivity.Controls.ColorWithAlpha value)
        {
            _ColorWithAlpha2 = value;
        }

        private void OK_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void Cancel_Button_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void dlgOldNew_Load(object sender, System.EventArgs e)
        {
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(CryptoUtils.ComputeMd5Hash(ResourceStrings.GetString(-1686516311)), ConfigValues.GetPasswordHash(), false) == 0)
            {
                GetOldTextBox().Text = ResourceStrings.GetString(-1686516311);
                GetNewTextBox().Select();
            }
            else
            {
                GetOldTextBox().Select();
            }
        }
    }
}
