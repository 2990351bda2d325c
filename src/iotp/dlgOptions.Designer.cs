using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace iotp
{
    [DesignerGenerated()]
    public partial class dlgOptions : Form
    {
        static List<WeakReference> _TopLevelForms = new List<WeakReference>();

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgOptions));
            SetBtnClose(new Button());
            SetMainTabs(new TabControl());
            SetSecretCodeTab(new TabPage());
            SetEditButton(new Button());
            SetShowCodeCheckBox(new CheckBox());
            SetNameLabel(new Label());
            SetNameComboBox(new ComboBox());
            SetDeleteButton(new Button());
            SetAddButton(new Button());
            SetHelpLabel(new Label());
            SetTitleLabel(new Label());
            SetCodeTextBox(new TextBox());
            SetAdvancedTab(new TabPage());
            SetIncludeCheckBox(new CheckBox());
            SetHintLabel(new Label());
            SetOptionsGroup(new GroupBox());
            SetIpCheckBox(new CheckBox());
            SetUserCheckBox(new CheckBox());
            SetBisCheckBox(new CheckBox());
            SetDateCheckBox(new CheckBox());
            SetCodeHashCheckBox(new CheckBox());
            SetPasswordTab(new TabPage());
            SetWarningLabel(new Label());
            SetChangeButton(new Button());
            SetPasswordTextBox(new TextBox());
            SetPromptCheckBox(new CheckBox());
            SetInfoLabel(new Label());
            SetGradientPanel(new GradientPanel());
            SetTopColor(new BlueActivity.Controls.ColorWithAlpha());
            SetBottomColor(new BlueActivity.Controls.ColorWithAlpha());
            SetNoteLabel(new Label());
            _TabControl1.SuspendLayout();
            _tpSC.SuspendLayout();
            _tpA.SuspendLayout();
            _GroupBox1.SuspendLayout();
            _tpP.SuspendLayout();
            _AlphaGradientPanel1.SuspendLayout();
            this.SuspendLayout();
            _btnClose.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            _btnClose.Location = new Point(389, 300);
            _btnClose.Name = "_btnClose";
            _btnClose.Size = new Size(75, 23);
            _btnClose.TabIndex = 0;
            _btnClose.Text = "Close";
            _TabControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _TabControl1.Controls.Add(_tpSC);
            _TabControl1.Controls.Add(_tpA);
            _TabControl1.Controls.Add(_tpP);
            _TabControl1.Location = new Point(9, 8);
            _TabControl1.Name = "_TabControl1";
            _TabControl1.SelectedIndex = 0;
            _TabControl1.Size = new Size(455, 276);
            _TabControl1.TabIndex = 2;
            _tpSC.Controls.Add(_btnEdit);
            _tpSC.Controls.Add(_CheckBox1);
            _tpSC.Controls.Add(_Label3);
            _tpSC.Controls.Add(_cmbName);
            _tpSC.Controls.Add(_btnDelete);
            _tpSC.Controls.Add(_Button1);
            _tpSC.Controls.Add(_Label2);
            _tpSC.Controls.Add(_Label1);
            _tpSC.Controls.Add(_txtCode);
            _tpSC.Location = new Point(4, 22);
            _tpSC.Name = "_tpSC";
            _tpSC.Padding = new Padding(3);
            _tpSC.Size = new Size(447, 250);
            _tpSC.TabIndex = 0;
            _tpSC.Text = "Secret Code";
            _tpSC.UseVisualStyleBackColor = true;
            _btnEdit.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            _btnEdit.Location = new Point(276, 129);
            _btnEdit.Name = "_btnEdit";
            _btnEdit.Size = new Size(75, 23);
            _btnEdit.TabIndex = 11;
            _btnEdit.Text = "Edit";
            _btnEdit.UseVisualStyleBackColor = true;
            _CheckBox1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            _CheckBox1.AutoSize = true;
            _CheckBox1.Location = new Point(369, 69);
            _CheckBox1.Name = "_CheckBox1";
            _CheckBox1.Size = new Size(65, 17);
            _CheckBox1.TabIndex = 10;
            _CheckBox1.Text = "Decrypt";
            _CheckBox1.UseVisualStyleBackColor = true;
            _Label3.AutoSize = true;
            _Label3.Location = new Point(13, 86);
            _Label3.Name = "_Label3";
            _Label3.Size = new Size(66, 13);
            _Label3.TabIndex = 9;
            _Label3.Text = "Secret Code:";
            _cmbName.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            _cmbName.FormattingEnabled = true;
            _cmbName.Location = new Point(16, 102);
            _cmbName.Name = "_cmbName";
            _cmbName.Size = new Size(415, 21);
            _cmbName.TabIndex = 8;
            _btnDelete.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            _btnDelete.Location = new Point(357, 129);
            _btnDelete.Name = "_btnDelete";
            _btnDelete.Size = new Size(75, 23);
            _btnDelete.TabIndex = 7;
            _btnDelete.Text = "Delete";
            _btnDelete.UseVisualStyleBackColor = true;
            _Button1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            _Button1.Location = new Point(195, 129);
            _Button1.Name = "_Button1";
            _Button1.Size = new Size(75, 23);
            _Button1.TabIndex = 6;
            _Button1.Text = "New";
            _Button1.UseVisualStyleBackColor = true;
            _Label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _Label2.Location = new Point(13, 183);
            _Label2.Name = "_Label2";
            _Label2.Size = new Size(415, 52);
            _Label2.TabIndex = 5;
            _Label2.Text = resources.GetString("_Label2.Text");
            _Label1.AutoSize = true;
            _Label1.Location = new Point(13, 27);
            _Label1.Name = "_Label1";
            _Label1.Size = new Size(69, 13);
            _Label1.TabIndex = 4;
            _Label1.Text = "Your Name:";
            _txtCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _txtCode.BackColor = Color.WhiteSmoke;
            _txtCode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            _txtCode.Location = new Point(16, 43);
            _txtCode.Name = "_txtCode";
            _txtCode.ReadOnly = true;
            _txtCode.Size = new Size(415, 20);
            _txtCode.TabIndex = 3;
            _txtCode.TextAlign = HorizontalAlignment.Center;
            _tpA.Controls.Add(_chkInclude);
            _tpA.Controls.Add(_Label4);
            _tpA.Controls.Add(_GroupBox1);
            _tpA.Location = new Point(4, 22);
            _tpA.Name = "_tpA";
            _tpA.Padding = new Padding(3);
            _tpA.Size = new Size(447, 250);
            _tpA.TabIndex = 1;
            _tpA.Text = "Authentication";
            _tpA.UseVisualStyleBackColor = true;
            _chkInclude.AutoSize = true;
            _chkInclude.Location = new Point(31, 80);
            _chkInclude.Name = "_chkInclude";
            _chkInclude.Size = new Size(146, 17);
            _chkInclude.TabIndex = 2;
            _chkInclude.Text = "Authenticate decryption";
            _chkInclude.UseVisualStyleBackColor = true;
            _Label4.Location = new Point(16, 27);
            _Label4.Name = "_Label4";
            _Label4.Size = new Size(419, 50);
            _Label4.TabIndex = 1;
            _Label4.Text = "IOTP can optionally authenticate the decryption process based on the Secret Code" + " parameters listed below.   If you check a parameter here, IOTP will authenticat" + "e your secret code based upon it.  ";
            _GroupBox1.Controls.Add(_chkIP);
            _GroupBox1.Controls.Add(_chkUser);
            _GroupBox1.Controls.Add(_chkBis);
            _GroupBox1.Controls.Add(_chkDate);
            _GroupBox1.Controls.Add(_chkCodeHash);
            _GroupBox1.Location = new Point(16, 116);
            _GroupBox1.Name = "_GroupBox1";
            _GroupBox1.Size = new Size(419, 118);
            _GroupBox1.TabIndex = 0;
            _GroupBox1.TabStop = false;
            _GroupBox1.Text = "Authentication Parameters";
            _chkIP.AutoSize = true;
            _chkIP.Location = new Point(191, 49);
            _chkIP.Name = "_chkIP";
            _chkIP.Size = new Size(131, 17);
            _chkIP.TabIndex = 3;
            _chkIP.Text = "Use IP Address in key";
            _chkIP.UseVisualStyleBackColor = true;
            _chkUser.AutoSize = true;
            _chkUser.Location = new Point(191, 26);
            _chkUser.Name = "_chkUser";
            _chkUser.Size = new Size(96, 17);
            _chkUser.TabIndex = 3;
            _chkUser.Text = "Use User in key";
            _chkUser.UseVisualStyleBackColor = true;
            _chkBis.AutoSize = true;
            _chkBis.Location = new Point(15, 72);
            _chkBis.Name = "_chkBis";
            _chkBis.Size = new Size(77, 17);
            _chkBis.TabIndex = 2;
            _chkBis.Text = "Include BIS";
            _chkBis.UseVisualStyleBackColor = true;
            _chkDate.AutoSize = true;
            _chkDate.Location = new Point(15, 26);
            _chkDate.Name = "_chkDate";
            _chkDate.Size = new Size(79, 17);
            _chkDate.TabIndex = 1;
            _chkDate.Text = "Include Date";
            _chkDate.UseVisualStyleBackColor = true;
            _chkCodeHash.AutoSize = true;
            _chkCodeHash.Location = new Point(15, 49);
            _chkCodeHash.Name = "_chkCodeHash";
            _chkCodeHash.Size = new Size(102, 17);
            _chkCodeHash.TabIndex = 0;
            _chkCodeHash.Text = "Use Code Hash";
            _chkCodeHash.UseVisualStyleBackColor = true;
            _tpP.Controls.Add(_Label6);
            _tpP.Controls.Add(_btnChange);
            _tpP.Controls.Add(_txtPassword);
            _tpP.Controls.Add(_chkPrompt);
            _tpP.Controls.Add(_Label5);
            _tpP.Location = new Point(4, 22);
            _tpP.Name = "_tpP";
            _tpP.Padding = new Padding(3);
            _tpP.Size = new Size(447, 250);
            _tpP.TabIndex = 2;
            _tpP.Text = "Password";
            _tpP.UseVisualStyleBackColor = true;
            _Label6.Location = new Point(18, 189);
            _Label6.Name = "_Label6";
            _Label6.Size = new Size(412, 33);
            _Label6.TabIndex = 4;
            _Label6.Text = "If you check this, each time you access the Secret Code options during the" + " encryption process you will have to enter your password.";
            _btnChange.Location = new Point(355, 95);
            _btnChange.Name = "_btnChange";
            _btnChange.Size = new Size(75, 23);
            _btnChange.TabIndex = 3;
            _btnChange.Text = "Change";
            _btnChange.UseVisualStyleBackColor = true;
            _txtPassword.BackColor = Color.WhiteSmoke;
            _txtPassword.Location = new Point(21, 97);
            _txtPassword.Name = "_txtPassword";
            _txtPassword.ReadOnly = true;
            _txtPassword.Size = new Size(328, 20);
            _txtPassword.TabIndex = 2;
            _txtPassword.TextAlign = HorizontalAlignment.Center;
            _chkPrompt.AutoSize = true;
            _chkPrompt.Location = new Point(21, 131);
            _chkPrompt.Name = "_chkPrompt";
            _chkPrompt.Size = new Size(248, 17);
            _chkPrompt.TabIndex = 1;
            _chkPrompt.Text = "Always prompt for a password to use this option";
            _chkPrompt.UseVisualStyleBackColor = true;
            _Label5.Location = new Point(18, 32);
            _Label5.Name = "_Label5";
            _Label5.Size = new Size(409, 35);
            _Label5.TabIndex = 0;
            _Label5.Text = "This password protects access to the Secret Code options shown on the first t" + "ab.";
            _AlphaGradientPanel1.BackColor = Color.Transparent;
            _AlphaGradientPanel1.SetShowBorder(true);
            _AlphaGradientPanel1.SetBorderColor(SystemColors.ActiveBorder);
            _AlphaGradientPanel1.GetColorStops().Add(_ColorWithAlpha1);
            _AlphaGradientPanel1.GetColorStops().Add(_ColorWithAlpha2);
            _AlphaGradientPanel1.SetPadding(new Padding(0));
            _AlphaGradientPanel1.Controls.Add(_lblnote);
            _AlphaGradientPanel1.Controls.Add(_TabControl1);
            _AlphaGradientPanel1.Controls.Add(_btnClose);
            _AlphaGradientPanel1.SetCornerRadius(10);
            _AlphaGradientPanel1.SetCornerMask(BorderStyle2.All);
            _AlphaGradientPanel1.SetUseGradient(true);
            _AlphaGradientPanel1.SetGradientMode(LinearGradientMode.Vertical);
            _AlphaGradientPanel1.SetGradientSigma(1.0f);
            _AlphaGradientPanel1.SetImageOffsetSize(new Size(0, 0));
            _AlphaGradientPanel1.SetImageWrapMode(WrapMode.Tile);
            _AlphaGradientPanel1.SetGrayscale(false);
            _AlphaGradientPanel1.SetBackgroundImage(null);
            _AlphaGradientPanel1.SetImageOpacity(75);
            _AlphaGradientPanel1.SetImagePadding(new Padding(5));
            _AlphaGradientPanel1.SetImageAlignment(DockPosition.Center);
            _AlphaGradientPanel1.SetImageSize(new Size(48, 48));
            _AlphaGradientPanel1.Location = new Point(5, 5);
            _AlphaGradientPanel1.Name = "_AlphaGradientPanel1";
            _AlphaGradientPanel1.SetRounded(true);
            _AlphaGradientPanel1.Size = new Size(473, 333);
            _AlphaGradientPanel1.TabIndex = 3;
            _ColorWithAlpha1.SetAlpha(255);
            _ColorWithAlpha1.SetColor(SystemColors.InactiveCaptionText);
            _ColorWithAlpha1.SetParent(_AlphaGradientPanel1);
            _ColorWithAlpha2.SetAlpha(255);
            _ColorWithAlpha2.SetColor(SystemColors.GradientInactiveCaption);
            _ColorWithAlpha2.SetParent(_AlphaGradientPanel1);
            _lblnote.Image = ImageResources.GetNoteImage();
            _lblnote.ImageAlign = ContentAlignment.TopLeft;
            _lblnote.Location = new Point(10, 300);
            _lblnote.Name = "_lblnote";
            _lblnote.Size = new Size(352, 23);
            _lblnote.TabIndex = 3;
            _lblnote.Text = "Note:  These options may be overridden by the BIS";
            _lblnote.TextAlign = ContentAlignment.MiddleLeft;
            this.AcceptButton = _btnClose;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveCaption;
            this.ClientSize = new Size(483, 342);
            this.Controls.Add(_AlphaGradientPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Options";
            _TabControl1.ResumeLayout(false);
            _tpSC.ResumeLayout(false);
            _tpSC.PerformLayout();
            _tpA.ResumeLayout(false);
            _tpA.PerformLayout();
            _GroupBox1.ResumeLayout(false);
            _GroupBox1.PerformLayout();
            _tpP.ResumeLayout(false);
            _tpP.PerformLayout();
            _AlphaGradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Button _btnClose;

        private TabControl _TabControl1;

        private TabPage _tpSC;

        private Label _Label2;

        private Label _Label1;

        private TextBox _txtCode;

        private TabPage _tpA;

        private Button _Button1;

        private Button _btnDelete;

        private Label _Label3;

        private ComboBox _cmbName;

        private CheckBox _CheckBox1;

        private Button _btnEdit;

        private Label _Label4;

        private GroupBox _GroupBox1;

        private CheckBox _chkBis;

        private CheckBox _chkDate;

        private CheckBox _chkCodeHash;

        private CheckBox _chkUser;

        private CheckBox _chkIP;

        private TabPage _tpP;

        private TextBox _txtPassword;

        private CheckBox _chkPrompt;

        private Label _Label5;

        private Button _btnChange;

        private Label _Label6;

        private CheckBox _chkInclude;

        private GradientPanel _AlphaGradientPanel1;

        private BlueActivity.Controls.ColorWithAlpha _ColorWithAlpha1;

        private BlueActivity.Controls.ColorWithAlpha _ColorWithAlpha2;

        private Label _lblnote;

        [DebuggerNonUserCode()]
        internal virtual Button BtnClose()
        {
            return _btnClose;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetBtnClose(Button value)
        {
            EventHandler handler = new EventHandler(btnClose_Click);
            if (_btnClose != null)
                _btnClose.Click -= handler;
            _btnClose = value;
            if (_btnClose != null)
                _btnClose.Click += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual TabControl MainTabs()
        {
            return _TabControl1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetMainTabs(TabControl value)
        {
            EventHandler handler = new EventHandler(TabControl1_Click);
            if (_TabControl1 != null)
                _TabControl1.Click -= handler;
            _TabControl1 = value;
            if (_TabControl1 != null)
                _TabControl1.Click += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual TabPage SecretCodeTab()
        {
            return _tpSC;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetSecretCodeTab(TabPage value)
        {
            _tpSC = value;
        }

        [DebuggerNonUserCode()]
        internal virtual Label HelpLabel()
        {
            return _Label2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetHelpLabel(Label value)
        {
            _Label2 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual Label TitleLabel()
        {
            return _Label1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetTitleLabel(Label value)
        {
            _Label1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual TextBox CodeTextBox()
        {
            return _txtCode;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetCodeTextBox(TextBox value)
        {
            _txtCode = value;
        }

        [DebuggerNonUserCode()]
        internal virtual TabPage AdvancedTab()
        {
            return _tpA;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetAdvancedTab(TabPage value)
        {
            _tpA = value;
        }

        [DebuggerNonUserCode()]
        internal virtual Button AddButton()
        {
            return _Button1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetAddButton(Button value)
        {
            EventHandler handler = new EventHandler(Button1_Click);
            if (_Button1 != null)
                _Button1.Click -= handler;
            _Button1 = value;
            if (_Button1 != null)
                _Button1.Click += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual Button DeleteButton()
        {
            return _btnDelete;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetDeleteButton(Button value)
        {
            EventHandler handler = new EventHandler(btnDelete_Click);
            if (_btnDelete != null)
                _btnDelete.Click -= handler;
            _btnDelete = value;
            if (_btnDelete != null)
                _btnDelete.Click += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual Label NameLabel()
        {
            return _Label3;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetNameLabel(Label value)
        {
            _Label3 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ComboBox NameComboBox()
        {
            return _cmbName;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetNameComboBox(ComboBox value)
        {
            EventHandler handler = new EventHandler(cmbName_SelectedIndexChanged);
            if (_cmbName != null)
                _cmbName.SelectedIndexChanged -= handler;
            _cmbName = value;
            if (_cmbName != null)
                _cmbName.SelectedIndexChanged += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox ShowCodeCheckBox()
        {
            return _CheckBox1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetShowCodeCheckBox(CheckBox value)
        {
            EventHandler clickHandler = new EventHandler(CheckBox1_Click);
            EventHandler changedHandler = new EventHandler(CheckBox1_CheckedChanged);
            if (_CheckBox1 != null)
            {
                _CheckBox1.Click -= clickHandler;
                _CheckBox1.CheckedChanged -= changedHandler;
            }
            _CheckBox1 = value;
            if (_CheckBox1 != null)
            {
                _CheckBox1.Click += clickHandler;
                _CheckBox1.CheckedChanged += changedHandler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual Button EditButton()
        {
            return _btnEdit;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetEditButton(Button value)
        {
            EventHandler handler = new EventHandler(btnEdit_Click);
            if (_btnEdit != null)
                _btnEdit.Click -= handler;
            _btnEdit = value;
            if (_btnEdit != null)
                _btnEdit.Click += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual Label HintLabel()
        {
            return _Label4;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetHintLabel(Label value)
        {
            _Label4 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual GroupBox OptionsGroup()
        {
            return _GroupBox1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetOptionsGroup(GroupBox value)
        {
            _GroupBox1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox BisCheckBox()
        {
            return _chkBis;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetBisCheckBox(CheckBox value)
        {
            _chkBis = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox DateCheckBox()
        {
            return _chkDate;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetDateCheckBox(CheckBox value)
        {
            _chkDate = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox CodeHashCheckBox()
        {
            return _chkCodeHash;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetCodeHashCheckBox(CheckBox value)
        {
            _chkCodeHash = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox UserCheckBox()
        {
            return _chkUser;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetUserCheckBox(CheckBox value)
        {
            _chkUser = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox IpCheckBox()
        {
            return _chkIP;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetIpCheckBox(CheckBox value)
        {
            _chkIP = value;
        }

        [DebuggerNonUserCode()]
        internal virtual TabPage PasswordTab()
        {
            return _tpP;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetPasswordTab(TabPage value)
        {
            _tpP = value;
        }

        [DebuggerNonUserCode()]
        internal virtual TextBox PasswordTextBox()
        {
            return _txtPassword;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetPasswordTextBox(TextBox value)
        {
            _txtPassword = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox PromptCheckBox()
        {
            return _chkPrompt;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetPromptCheckBox(CheckBox value)
        {
            EventHandler handler = new EventHandler(chkPrompt_CheckedChanged);
            if (_chkPrompt != null)
                _chkPrompt.CheckedChanged -= handler;
            _chkPrompt = value;
            if (_chkPrompt != null)
                _chkPrompt.CheckedChanged += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual Label InfoLabel()
        {
            return _Label5;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetInfoLabel(Label value)
        {
            _Label5 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual Button ChangeButton()
        {
            return _btnChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetChangeButton(Button value)
        {
            EventHandler handler = new EventHandler(btnChange_Click);
            if (_btnChange != null)
                _btnChange.Click -= handler;
            _btnChange = value;
            if (_btnChange != null)
                _btnChange.Click += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual Label WarningLabel()
        {
            return _Label6;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetWarningLabel(Label value)
        {
            _Label6 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox IncludeCheckBox()
        {
            return _chkInclude;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetIncludeCheckBox(CheckBox value)
        {
            EventHandler handler = new EventHandler(chkInclude_CheckedChanged);
            if (_chkInclude != null)
                _chkInclude.CheckedChanged -= handler;
            _chkInclude = value;
            if (_chkInclude != null)
                _chkInclude.CheckedChanged += handler;
        }

        [DebuggerNonUserCode()]
        internal virtual GradientPanel GradientPanel()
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
        internal virtual BlueActivity.Controls.ColorWithAlpha TopColor()
        {
            return _ColorWithAlpha1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetTopColor(BlueActivity.Controls.ColorWithAlpha value)
        {
            _ColorWithAlpha1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual BlueActivity.Controls.ColorWithAlpha BottomColor()
        {
            return _ColorWithAlpha2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetBottomColor(BlueActivity.Controls.ColorWithAlpha value)
        {
            _ColorWithAlpha2 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual Label NoteLabel()
        {
            return _lblnote;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetNoteLabel(Label value)
        {
            _lblnote = value;
        }
    }
}
