using System;
using System.Windows.Forms;
using BlueActivity.Controls;

namespace iotp
{
    public partial class Tutorial
    {

        #region Windows Form Designer generated code
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.RichTextBox contentBox;
        private System.Windows.Forms.GroupBox operationGroup;
        private System.Windows.Forms.RadioButton decryptRadio;
        private System.Windows.Forms.RadioButton encryptRadio;
        private System.Windows.Forms.RadioButton hashRadio;
        private System.Windows.Forms.RadioButton verifyRadio;
        private System.Windows.Forms.GroupBox authGroup;
        private System.Windows.Forms.RadioButton verify2Radio;
        private System.Windows.Forms.RadioButton authenticationRadio;
        private System.Windows.Forms.RadioButton defaultRadio;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.RadioButton protectionRadio;
        private System.Windows.Forms.CheckBox rememberCheck;
        private System.Windows.Forms.RadioButton radio2;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.RadioButton sharewareRadio;
        private GradientPanel gradientPanel;
        private BlueActivity.Controls.ColorWithAlpha topColor;
        private BlueActivity.Controls.ColorWithAlpha bottomColor;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tutorial));
            SetContentBox(new System.Windows.Forms.RichTextBox());
            SetOperationGroup(new System.Windows.Forms.GroupBox());
            SetVerifyRadio(new System.Windows.Forms.RadioButton());
            SetHashRadio(new System.Windows.Forms.RadioButton());
            SetDecryptRadio(new System.Windows.Forms.RadioButton());
            SetEncryptRadio(new System.Windows.Forms.RadioButton());
            SetAuthGroup(new System.Windows.Forms.GroupBox());
            SetSharewareRadio(new System.Windows.Forms.RadioButton());
            SetRadio2(new System.Windows.Forms.RadioButton());
            SetProtectionRadio(new System.Windows.Forms.RadioButton());
            SetDefaultRadio(new System.Windows.Forms.RadioButton());
            SetVerify2Radio(new System.Windows.Forms.RadioButton());
            SetAuthenticationRadio(new System.Windows.Forms.RadioButton());
            SetNextButton(new System.Windows.Forms.Button());
            SetPrevButton(new System.Windows.Forms.Button());
            SetCloseButton(new System.Windows.Forms.Button());
            SetRememberCheck(new System.Windows.Forms.CheckBox());
            SetSaveButton(new System.Windows.Forms.Button());
            SetGradientPanel(new GradientPanel());
            SetTopColor(new BlueActivity.Controls.ColorWithAlpha());
            SetBottomColor(new BlueActivity.Controls.ColorWithAlpha());
            GetOperationGroup().SuspendLayout();
            GetAuthGroup().SuspendLayout();
            GetGradientPanel().SuspendLayout();
            base.SuspendLayout();
            GetContentBox().Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GetContentBox().BackColor = System.Drawing.SystemColors.Window;
            GetContentBox().Location = new System.Drawing.Point(149, 9);
            GetContentBox().Name = ResourceStrings.GetString(-1686504740);
            GetContentBox().ReadOnly = true;
            GetContentBox().Size = new System.Drawing.Size(404, 309);
            GetContentBox().TabIndex = 0;
            GetContentBox().Text = "";
            GetOperationGroup().Controls.Add(GetVerifyRadio());
            GetOperationGroup().Controls.Add(GetHashRadio());
            GetOperationGroup().Controls.Add(GetDecryptRadio());
            GetOperationGroup().Controls.Add(GetEncryptRadio());
            GetOperationGroup().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            GetOperationGroup().Location = new System.Drawing.Point(10, 9);
            GetOperationGroup().Name = ResourceStrings.GetString(-1686515243);
            GetOperationGroup().Size = new System.Drawing.Size(133, 117);
            GetOperationGroup().TabIndex = 1;
            GetOperationGroup().TabStop = false;
            GetOperationGroup().Text = ResourceStrings.GetString(-1686504655);
            GetVerifyRadio().AutoSize = true;
            GetVerifyRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetVerifyRadio().Location = new System.Drawing.Point(6, 88);
            GetVerifyRadio().Name = ResourceStrings.GetString(-1686504644);
            GetVerifyRadio().Size = new System.Drawing.Size(79, 17);
            GetVerifyRadio().TabIndex = 3;
            GetVerifyRadio().TabStop = true;
            GetVerifyRadio().Text = ResourceStrings.GetString(-1686512355);
            GetVerifyRadio().UseVisualStyleBackColor = true;
            GetHashRadio().AutoSize = true;
            GetHashRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetHashRadio().Location = new System.Drawing.Point(6, 65);
            GetHashRadio().Name = ResourceStrings.GetString(-1686504660);
            GetHashRadio().Size = new System.Drawing.Size(98, 17);
            GetHashRadio().TabIndex = 2;
            GetHashRadio().TabStop = true;
            GetHashRadio().Text = ResourceStrings.GetString(-1686512327);
            GetHashRadio().UseVisualStyleBackColor = true;
            GetDecryptRadio().AutoSize = true;
            GetDecryptRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetDecryptRadio().Location = new System.Drawing.Point(6, 42);
            GetDecryptRadio().Name = ResourceStrings.GetString(-1686504678);
            GetDecryptRadio().Size = new System.Drawing.Size(62, 17);
            GetDecryptRadio().TabIndex = 1;
            GetDecryptRadio().TabStop = true;
            GetDecryptRadio().Text = ResourceStrings.GetString(-1686504691);
            GetDecryptRadio().UseVisualStyleBackColor = true;
            GetEncryptRadio().AutoSize = true;
            GetEncryptRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetEncryptRadio().Location = new System.Drawing.Point(6, 19);
            GetEncryptRadio().Name = ResourceStrings.GetString(-1686504581);
            GetEncryptRadio().Size = new System.Drawing.Size(61, 17);
            GetEncryptRadio().TabIndex = 0;
            GetEncryptRadio().TabStop = true;
            GetEncryptRadio().Text = ResourceStrings.GetString(-1686504598);
            GetEncryptRadio().UseVisualStyleBackColor = true;
            GetAuthGroup().Controls.Add(GetSharewareRadio());
            GetAuthGroup().Controls.Add(GetRadio2());
            GetAuthGroup().Controls.Add(GetProtectionRadio());
            GetAuthGroup().Controls.Add(GetDefaultRadio());
            GetAuthGroup().Controls.Add(GetVerify2Radio());
            GetAuthGroup().Controls.Add(GetAuthenticationRadio());
            GetAuthGroup().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            GetAuthGroup().Location = new System.Drawing.Point(10, 132);
            GetAuthGroup().Name = ResourceStrings.GetString(-1686504616);
            GetAuthGroup().Size = new System.Drawing.Size(133, 186);
            GetAuthGroup().TabIndex = 2;
            GetAuthGroup().TabStop = false;
            GetAuthGroup().Text = ResourceStrings.GetString(-1686504632);
            GetSharewareRadio().AutoSize = true;
            GetSharewareRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetSharewareRadio().Location = new System.Drawing.Point(6, 134);
            GetSharewareRadio().Name = ResourceStrings.GetString(-1686504517);
            GetSharewareRadio().Size = new System.Drawing.Size(76, 17);
            GetSharewareRadio().TabIndex = 7;
            GetSharewareRadio().TabStop = true;
            GetSharewareRadio().Text = ResourceStrings.GetString(-1686504532);
            GetSharewareRadio().UseVisualStyleBackColor = true;
            GetRadio2().AutoSize = true;
            GetRadio2().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetRadio2().Location = new System.Drawing.Point(6, 111);
            GetRadio2().Name = ResourceStrings.GetString(-1686504548);
            GetRadio2().Size = new System.Drawing.Size(102, 17);
            GetRadio2().TabIndex = 6;
            GetRadio2().TabStop = true;
            GetRadio2().Text = ResourceStrings.GetString(-1686504463);
            GetRadio2().UseVisualStyleBackColor = true;
            GetProtectionRadio().AutoSize = true;
            GetProtectionRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetProtectionRadio().Location = new System.Drawing.Point(6, 42);
            GetProtectionRadio().Name = ResourceStrings.GetString(-1686504476);
            GetProtectionRadio().Size = new System.Drawing.Size(96, 17);
            GetProtectionRadio().TabIndex = 5;
            GetProtectionRadio().TabStop = true;
            GetProtectionRadio().Text = ResourceStrings.GetString(-1686504488);
            GetProtectionRadio().UseVisualStyleBackColor = true;
            GetDefaultRadio().AutoSize = true;
            GetDefaultRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetDefaultRadio().Location = new System.Drawing.Point(5, 19);
            GetDefaultRadio().Name = ResourceStrings.GetString(-1686504498);
            GetDefaultRadio().Size = new System.Drawing.Size(127, 17);
            GetDefaultRadio().TabIndex = 4;
            GetDefaultRadio().TabStop = true;
            GetDefaultRadio().Text = ResourceStrings.GetString(-1686517829);
            GetDefaultRadio().UseVisualStyleBackColor = true;
            GetVerify2Radio().AutoSize = true;
            GetVerify2Radio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetVerify2Radio().Location = new System.Drawing.Point(6, 88);
            GetVerify2Radio().Name = ResourceStrings.GetString(-1686504413);
            GetVerify2Radio().Size = new System.Drawing.Size(105, 17);
            GetVerify2Radio().TabIndex = 2;
            GetVerify2Radio().TabStop = true;
            GetVerify2Radio().Text = ResourceStrings.GetString(-1686504430);
            GetVerify2Radio().UseVisualStyleBackColor = true;
            GetAuthenticationRadio().AutoSize = true;
            GetAuthenticationRadio().Font = new System.Drawing.Font(ResourceStrings.GetString(-1686519624), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            GetAuthenticationRadio().Location = new System.Drawing.Point(6, 65);
            GetAuthenticationRadio().Name = ResourceStrings.GetString(-1686504438);
            GetAuthenticationRadio().Size = new System.Drawing.Size(93, 17);
            GetAuthenticationRadio().TabIndex = 0;
            GetAuthenticationRadio().TabStop = true;
            GetAuthenticationRadio().Text = ResourceStrings.GetString(-1686515466);
            GetAuthenticationRadio().UseVisualStyleBackColor = true;
            GetNextButton().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            GetNextButton().Location = new System.Drawing.Point(478, 349);
            GetNextButton().Name = ResourceStrings.GetString(-1686504350);
            GetNextButton().Size = new System.Drawing.Size(75, 23);
            GetNextButton().TabIndex = 3;
            GetNextButton().Text = ResourceStrings.GetString(-1686504368);
            GetNextButton().UseVisualStyleBackColor = true;
            GetPrevButton().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            GetPrevButton().Location = new System.Drawing.Point(397, 349);
            GetPrevButton().Name = ResourceStrings.GetString(-1686504353);
            GetPrevButton().Size = new System.Drawing.Size(75, 23);
            GetPrevButton().TabIndex = 4;
            GetPrevButton().Text = ResourceStrings.GetString(-1686504371);
            GetPrevButton().UseVisualStyleBackColor = true;
            GetCloseButton().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            GetCloseButton().Location = new System.Drawing.Point(316, 349);
            GetCloseButton().Name = ResourceStrings.GetString(-1686515836);
            GetCloseButton().Size = new System.Drawing.Size(75, 23);
            GetCloseButton().TabIndex = 5;
            GetCloseButton().Text = ResourceStrings.GetString(-1686504260);
            GetCloseButton().UseVisualStyleBackColor = true;
            GetRememberCheck().Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            GetRememberCheck().AutoSize = true;
            GetRememberCheck().Location = new System.Drawing.Point(16, 349);
            GetRememberCheck().Name = ResourceStrings.GetString(-1686515651);
            GetRememberCheck().Size = new System.Drawing.Size(137, 17);
            GetRememberCheck().TabIndex = 6;
            GetRememberCheck().Text = ResourceStrings.GetString(-1686504280);
            GetRememberCheck().UseVisualStyleBackColor = true;
            GetSaveButton().Location = new System.Drawing.Point(176, 344);
            GetSaveButton().Name = ResourceStrings.GetString(-1686504311);
            GetSaveButton().Size = new System.Drawing.Size(75, 23);
            GetSaveButton().TabIndex = 7;
            GetSaveButton().Text = ResourceStrings.GetString(-1686504201);
            GetSaveButton().UseVisualStyleBackColor = true;
            GetGradientPanel().Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GetGradientPanel().BackColor = System.Drawing.Color.Transparent;
            GetGradientPanel().SetShowBorder(true);
            GetGradientPanel().SetBorderColor(System.Drawing.SystemColors.ActiveBorder);
            GetGradientPanel().GetColorStops().Add(GetTopColor());
            GetGradientPanel().GetColorStops().Add(GetBottomColor());
            GetGradientPanel().SetPadding(new System.Windows.Forms.Padding(0));
            GetGradientPanel().Controls.Add(GetSaveButton());
            GetGradientPanel().Controls.Add(GetOperationGroup());
            GetGradientPanel().Controls.Add(GetAuthGroup());
            GetGradientPanel().Controls.Add(GetCloseButton());
            GetGradientPanel().Controls.Add(GetPrevButton());
            GetGradientPanel().Controls.Add(GetNextButton());
            GetGradientPanel().Controls.Add(GetContentBox());
            GetGradientPanel().Controls.Add(GetRememberCheck());
            GetGradientPanel().SetCornerRadius(10);
            GetGradientPanel().SetCornerMask(BorderStyle2.All);
            GetGradientPanel().SetUseGradient(true);
            GetGradientPanel().SetGradientMode(System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            GetGradientPanel().SetGradientSigma(1f);
            GetGradientPanel().SetImageOffsetSize(new System.Drawing.Size(0, 0));
            GetGradientPanel().SetImageWrapMode(System.Drawing.Drawing2D.WrapMode.Tile);
            GetGradientPanel().SetGrayscale(false);
            GetGradientPanel().SetBackgroundImage(null);
            GetGradientPanel().SetImageOpacity(75);
            GetGradientPanel().SetImagePadding(new System.Windows.Forms.Padding(5));
            GetGradientPanel().SetImageAlignment(DockPosition.BottomRight);
            GetGradientPanel().SetImageSize(new System.Drawing.Size(48, 48));
            GetGradientPanel().Location = new System.Drawing.Point(5, 5);
            GetGradientPanel().Name = ResourceStrings.GetString(-1686519404);
            GetGradientPanel().SetRounded(true);
            GetGradientPanel().Size = new System.Drawing.Size(562, 381);
            GetGradientPanel().TabIndex = 9;
            GetTopColor().SetAlpha(255);
            GetTopColor().SetColor(System.Drawing.SystemColors.InactiveCaptionText);
            GetTopColor().SetParent(GetGradientPanel());
            GetBottomColor().SetAlpha(255);
            GetBottomColor().SetColor(System.Drawing.SystemColors.GradientInactiveCaption);
            GetBottomColor().SetParent(GetGradientPanel());
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            base.ClientSize = new System.Drawing.Size(572, 391);
            base.Controls.Add(GetGradientPanel());
            base.Icon = ((System.Drawing.Icon)resources.GetObject(ResourceStrings.GetString(-1686519410)));
            this.Name = ResourceStrings.GetString(-1686510643);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.GetString(-1686504224);
            GetOperationGroup().ResumeLayout(false);
            GetOperationGroup().PerformLayout();
            GetAuthGroup().ResumeLayout(false);
            GetAuthGroup().PerformLayout();
            GetGradientPanel().ResumeLayout(false);
            GetGradientPanel().PerformLayout();
            base.ResumeLayout(false);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RichTextBox GetContentBox() {
            return this.contentBox;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetContentBox(System.Windows.Forms.RichTextBox value) {
            this.contentBox = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.GroupBox GetOperationGroup() {
            return this.operationGroup;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetOperationGroup(System.Windows.Forms.GroupBox value) {
            this.operationGroup = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetDecryptRadio() {
            return this.decryptRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetDecryptRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbDecrypt_Click;
            if (this.decryptRadio != null)
            {
                this.decryptRadio.Click -= obj;
            }

            this.decryptRadio = value;
            if (this.decryptRadio != null)
            {
                this.decryptRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetEncryptRadio() {
            return this.encryptRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetEncryptRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbEncrypt_Click;
            if (this.encryptRadio != null)
            {
                this.encryptRadio.Click -= obj;
            }

            this.encryptRadio = value;
            if (this.encryptRadio != null)
            {
                this.encryptRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetHashRadio() {
            return this.hashRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetHashRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbHash_Click;
            if (this.hashRadio != null)
            {
                this.hashRadio.Click -= obj;
            }

            this.hashRadio = value;
            if (this.hashRadio != null)
            {
                this.hashRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetVerifyRadio() {
            return this.verifyRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetVerifyRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbVerify_Click;
            if (this.verifyRadio != null)
            {
                this.verifyRadio.Click -= obj;
            }

            this.verifyRadio = value;
            if (this.verifyRadio != null)
            {
                this.verifyRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.GroupBox GetAuthGroup() {
            return this.authGroup;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetAuthGroup(System.Windows.Forms.GroupBox value) {
            this.authGroup = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetVerify2Radio() {
            return this.verify2Radio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetVerify2Radio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbVerify2_Click;
            if (this.verify2Radio != null)
            {
                this.verify2Radio.Click -= obj;
            }

            this.verify2Radio = value;
            if (this.verify2Radio != null)
            {
                this.verify2Radio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetAuthenticationRadio() {
            return this.authenticationRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetAuthenticationRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbAuthentication_Click;
            if (this.authenticationRadio != null)
            {
                this.authenticationRadio.Click -= obj;
            }

            this.authenticationRadio = value;
            if (this.authenticationRadio != null)
            {
                this.authenticationRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetDefaultRadio() {
            return this.defaultRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetDefaultRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.RadioButton1_Click;
            if (this.defaultRadio != null)
            {
                this.defaultRadio.Click -= obj;
            }

            this.defaultRadio = value;
            if (this.defaultRadio != null)
            {
                this.defaultRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetNextButton() {
            return this.nextButton;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetNextButton(System.Windows.Forms.Button value) {
            EventHandler obj = this.btnNext_Click;
            if (this.nextButton != null)
            {
                this.nextButton.Click -= obj;
            }

            this.nextButton = value;
            if (this.nextButton != null)
            {
                this.nextButton.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetPrevButton() {
            return this.prevButton;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetPrevButton(System.Windows.Forms.Button value) {
            EventHandler obj = this.btnPrev_Click;
            if (this.prevButton != null)
            {
                this.prevButton.Click -= obj;
            }

            this.prevButton = value;
            if (this.prevButton != null)
            {
                this.prevButton.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetCloseButton() {
            return this.closeButton;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetCloseButton(System.Windows.Forms.Button value) {
            EventHandler obj = this.btnClose_Click;
            if (this.closeButton != null)
            {
                this.closeButton.Click -= obj;
            }

            this.closeButton = value;
            if (this.closeButton != null)
            {
                this.closeButton.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetProtectionRadio() {
            return this.protectionRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetProtectionRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbProtection_Click;
            if (this.protectionRadio != null)
            {
                this.protectionRadio.Click -= obj;
            }

            this.protectionRadio = value;
            if (this.protectionRadio != null)
            {
                this.protectionRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.CheckBox GetRememberCheck() {
            return this.rememberCheck;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetRememberCheck(System.Windows.Forms.CheckBox value) {
            EventHandler obj = this.CheckBox1_CheckedChanged;
            if (this.rememberCheck != null)
            {
                this.rememberCheck.CheckedChanged -= obj;
            }

            this.rememberCheck = value;
            if (this.rememberCheck != null)
            {
                this.rememberCheck.CheckedChanged += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetRadio2() {
            return this.radio2;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetRadio2(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.RadioButton2_Click;
            if (this.radio2 != null)
            {
                this.radio2.Click -= obj;
            }

            this.radio2 = value;
            if (this.radio2 != null)
            {
                this.radio2.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Button GetSaveButton() {
            return this.saveButton;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetSaveButton(System.Windows.Forms.Button value) {
            this.saveButton = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.RadioButton GetSharewareRadio() {
            return this.sharewareRadio;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetSharewareRadio(System.Windows.Forms.RadioButton value) {
            EventHandler obj = this.rdbShareware_Click;
            if (this.sharewareRadio != null)
            {
                this.sharewareRadio.Click -= obj;
            }

            this.sharewareRadio = value;
            if (this.sharewareRadio != null)
            {
                this.sharewareRadio.Click += obj;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual GradientPanel GetGradientPanel() {
            return this.gradientPanel;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetGradientPanel(GradientPanel value) {
            this.gradientPanel = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual ColorWithAlpha GetTopColor() {
            return this.topColor;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetTopColor(ColorWithAlpha value) {
            this.topColor = value;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal virtual ColorWithAlpha GetBottomColor() {
            return this.bottomColor;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        internal virtual void SetBottomColor(ColorWithAlpha value) {
            this.bottomColor = value;
        }

        #endregion

    }
}
