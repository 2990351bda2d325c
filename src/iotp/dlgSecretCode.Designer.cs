using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BlueActivity.Controls;

namespace iotp
{
    [DesignerGenerated]
    public partial class dlgSecretCode : Form
    {
        private static List<WeakReference> _encList = new List<WeakReference>();

        private IContainer components;

        [AccessedThroughProperty("txtCode")]
        private TextBox _txtCode;

        [AccessedThroughProperty("txtName")]
        private TextBox _txtName;

        [AccessedThroughProperty("lblCode")]
        private Label _lblCode;

        [AccessedThroughProperty("lblName")]
        private Label _lblName;

        [AccessedThroughProperty("lblCaution")]
        private Label _lblCaution;

        [AccessedThroughProperty("btnOK")]
        private Button _btnOK;

        [AccessedThroughProperty("btnCancel")]
        private Button _btnCancel;

        [AccessedThroughProperty("AlphaGradientPanel1")]
        private GradientPanel _AlphaGradientPanel1;

        [AccessedThroughProperty("ColorWithAlpha1")]
        private ColorWithAlpha _ColorWithAlpha1;

        [AccessedThroughProperty("ColorWithAlpha2")]
        private ColorWithAlpha _ColorWithAlpha2;

        [DebuggerNonUserCode]
        public dlgSecretCode()
        {
            lock (_encList)
            {
                _encList.Add(new WeakReference(this));
            }
            InitializeComponent();
        }

        [DebuggerNonUserCode]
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

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            SetCodeTextBox(new TextBox());
            SetNameTextBox(new TextBox());
            SetCodeLabel(new Label());
            SetNameLabel(new Label());
            SetCautionLabel(new Label());
            SetOkButton(new Button());
            SetCancelButton(new Button());
            SetMainPanel(new GradientPanel());
            SetTopColor(new ColorWithAlpha());
            SetBottomColor(new ColorWithAlpha());
            MainPanel().SuspendLayout();
            SuspendLayout();
            CodeTextBox().Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            CodeTextBox().Location = new Point(12, 32);
            CodeTextBox().Name = "txtCode";
            CodeTextBox().Size = new Size(298, 20);
            CodeTextBox().TabIndex = 2;
            CodeTextBox().TextAlign = HorizontalAlignment.Center;
            NameTextBox().Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            NameTextBox().Location = new Point(11, 71);
            NameTextBox().Name = "txtName";
            NameTextBox().Size = new Size(299, 20);
            NameTextBox().TabIndex = 3;
            CodeLabel().AutoSize = true;
            CodeLabel().Location = new Point(9, 16);
            CodeLabel().Name = "lblCode";
            CodeLabel().Size = new Size(94, 13);
            CodeLabel().TabIndex = 4;
            CodeLabel().Text = "Your Secret Code";
            NameLabel().AutoSize = true;
            NameLabel().Location = new Point(9, 55);
            NameLabel().Name = "lblName";
            NameLabel().Size = new Size(66, 13);
            NameLabel().TabIndex = 5;
            NameLabel().Text = "User name:";
            CautionLabel().Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            CautionLabel().Location = new Point(9, 103);
            CautionLabel().Name = "lblCaution";
            CautionLabel().Size = new Size(301, 33);
            CautionLabel().TabIndex = 6;
            CautionLabel().Text = "Enter the code to unlock the content.\r\nReview the product site if you need help.";
            OkButton().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            OkButton().Location = new Point(154, 153);
            OkButton().Name = "btnOK";
            OkButton().Size = new Size(75, 23);
            OkButton().TabIndex = 7;
            OkButton().Text = "OK";
            OkButton().UseVisualStyleBackColor = true;
            CancelButton().Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            CancelButton().DialogResult = DialogResult.Cancel;
            CancelButton().Location = new Point(235, 153);
            CancelButton().Name = "btnCancel";
            CancelButton().Size = new Size(75, 23);
            CancelButton().TabIndex = 8;
            CancelButton().Text = "Cancel";
            CancelButton().UseVisualStyleBackColor = true;
            MainPanel().Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            MainPanel().BackColor = Color.Transparent;
            MainPanel().SetShowBorder(true);
            MainPanel().SetBorderColor(SystemColors.ActiveBorder);
            MainPanel().GetColorStops().Add(TopColor());
            MainPanel().GetColorStops().Add(BottomColor());
            MainPanel().SetPadding(new Padding(0));
            MainPanel().Controls.Add(CancelButton());
            MainPanel().Controls.Add(OkButton());
            MainPanel().Controls.Add(CautionLabel());
            MainPanel().Controls.Add(NameLabel());
            MainPanel().Controls.Add(CodeLabel());
            MainPanel().Controls.Add(NameTextBox());
            MainPanel().Controls.Add(CodeTextBox());
            MainPanel().SetCornerRadius(10);
            MainPanel().SetCornerMask(BorderStyle2.All);
            MainPanel().SetUseGradient(true);
            MainPanel().SetGradientMode(LinearGradientMode.Vertical);
            MainPanel().SetGradientSigma(1f);
            MainPanel().SetImageOffsetSize(new Size(0, 0));
            MainPanel().SetImageWrapMode(WrapMode.Tile);
            MainPanel().SetGrayscale(false);
            MainPanel().SetBackgroundImage(null);
            MainPanel().SetImageOpacity(75);
            MainPanel().SetImagePadding(new Padding(5));
            MainPanel().SetImageAlignment(DockPosition.Center);
            MainPanel().SetImageSize(new Size(48, 48));
            MainPanel().Location = new Point(4, 4);
            MainPanel().Name = "AlphaGradientPanel1";
            MainPanel().SetRounded(true);
            MainPanel().Size = new Size(320, 186);
            MainPanel().TabIndex = 9;
            TopColor().SetAlpha(255);
            TopColor().SetColor(SystemColors.InactiveCaptionText);
            TopColor().SetParent(MainPanel());
            BottomColor().SetAlpha(255);
            BottomColor().SetColor(SystemColors.GradientInactiveCaption);
            BottomColor().SetParent(MainPanel());
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.InactiveCaption;
            ClientSize = new Size(328, 194);
            Controls.Add(MainPanel());
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "dlgSecretCode";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "I-OTP";
            MainPanel().ResumeLayout(false);
            MainPanel().PerformLayout();
            ResumeLayout(false);
        }

        [DebuggerNonUserCode]
        internal virtual TextBox CodeTextBox()
        {
            return _txtCode;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetCodeTextBox(TextBox value)
        {
            _txtCode = value;
        }

        [DebuggerNonUserCode]
        internal virtual TextBox NameTextBox()
        {
            return _txtName;
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetNameTextBox(TextBox value)
        {
            _txtName = value;
        }

        [DebuggerNonUserCode]
        internal virtual Label CodeLabel()
        {
            return _lblCode;
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetCodeLabel(Label value)
        {
            _lblCode = value;
        }

        [DebuggerNonUserCode]
        internal virtual Label NameLabel()
        {
            return _lblName;
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetNameLabel(Label value)
        {
            _lblName = value;
        }

        [DebuggerNonUserCode]
        internal virtual Label CautionLabel()
        {
            return _lblCaution;
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetCautionLabel(Label value)
        {
            _lblCaution = value;
        }

        [DebuggerNonUserCode]
        internal virtual Button OkButton()
        {
            return _btnOK;
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetOkButton(Button value)
        {
            EventHandler value2 = new EventHandler(btnOK_Click);
            if (_btnOK != null)
            {
                _btnOK.Click -= value2;
            }
            _btnOK = value;
            if (_btnOK != null)
            {
                _btnOK.Click += value2;
            }
        }

        [DebuggerNonUserCode]
        internal virtual Button CancelButton()
        {
            return _btnCancel;
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetCancelButton(Button value)
        {
            EventHandler value2 = new EventHandler(btnCancel_Click);
            if (_btnCancel != null)
            {
                _btnCancel.Click -= value2;
            }
            _btnCancel = value;
            if (_btnCancel != null)
            {
                _btnCancel.Click += value2;
            }
        }

        [DebuggerNonUserCode]
        internal virtual GradientPanel MainPanel()
        {
            return _AlphaGradientPanel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMainPanel(GradientPanel value)
        {
            _AlphaGradientPanel1 = value;
        }

        [DebuggerNonUserCode]
        internal virtual ColorWithAlpha TopColor()
        {
            return _ColorWithAlpha1;
        }

        [DebuggerNonUserCode]
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetTopColor(ColorWithAlpha value)
        {
            _ColorWithAlpha1 = value;
        }

        [DebuggerNonUserCode]
        internal virtual ColorWithAlpha BottomColor()
        {
            return _ColorWithAlpha2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetBottomColor(ColorWithAlpha value)
        {
            _ColorWithAlpha2 = value;
        }
    }
}
