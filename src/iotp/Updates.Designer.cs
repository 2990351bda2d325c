using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace iotp {

    [DesignerGenerated()]
    public class Updates : Form {
        private IContainer components;
        private System.Windows.Forms.ProgressBar _progressBar1;
        private System.Windows.Forms.Label _label1;
        private GradientPanel _alphaGradientPanel1;
        private BlueActivity.Controls.ColorWithAlpha _colorWithAlpha1;
        private BlueActivity.Controls.ColorWithAlpha _colorWithAlpha2;
        private static List<WeakReference> instances = new List<WeakReference>();
        [DebuggerNonUserCode()]
        public Updates() {
            lock (instances)
                instances.Add(new WeakReference(this));
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer

        [DebuggerStepThrough()]
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Updates));
            SetProgressBar(new System.Windows.Forms.ProgressBar());
            SetStatusLabel(new System.Windows.Forms.Label());
            SetGradientPanel(new GradientPanel());
            SetStartColor(new BlueActivity.Controls.ColorWithAlpha());
            SetEndColor(new BlueActivity.Controls.ColorWithAlpha());
            GetGradientPanel().SuspendLayout();
            SuspendLayout();
            // 
            // ProgressBar1
            // 
            GetProgressBar().Location = new Point(38, 61);
            GetProgressBar().Name = ResourceStrings.GetString(-1686546939);
            GetProgressBar().Size = new Size(200, 17);
            GetProgressBar().Step = 1;
            GetProgressBar().Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            GetProgressBar().TabIndex = 0;
            // 
            // Label1
            // 
            GetStatusLabel().Location = new Point(76, 26);
            GetStatusLabel().Name = ResourceStrings.GetString(-1686516268);
            GetStatusLabel().Size = new Size(117, 13);
            GetStatusLabel().TabIndex = 1;
            GetStatusLabel().Text = ResourceStrings.GetString(-1686546826);
            GetStatusLabel().TextAlign = ContentAlignment.MiddleCenter;
            // 
            // AlphaGradientPanel1
            // 
            GetGradientPanel().BackColor = System.Drawing.Color.Transparent;
            GetGradientPanel().SetShowBorder(true);
            GetGradientPanel().SetBorderColor(System.Drawing.SystemColors.ActiveBorder);
            GetGradientPanel().GetColorStops().Add(GetStartColor());
            GetGradientPanel().GetColorStops().Add(GetEndColor());
            GetGradientPanel().SetPadding(new Padding(0));
            GetGradientPanel().Controls.Add(GetProgressBar());
            GetGradientPanel().Controls.Add(GetStatusLabel());
            GetGradientPanel().SetCornerRadius(10);
            GetGradientPanel().SetCornerMask(BorderStyle2.All);
            GetGradientPanel().SetUseGradient(true);
            GetGradientPanel().SetGradientMode(System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            GetGradientPanel().SetGradientSigma(1.0f);
            GetGradientPanel().SetImageOffsetSize(new Size(0, 0));
            GetGradientPanel().SetImageWrapMode(System.Drawing.Drawing2D.WrapMode.Tile);
            GetGradientPanel().SetGrayscale(false);
            GetGradientPanel().SetBackgroundImage(null);
            GetGradientPanel().SetImageOpacity(75);
            GetGradientPanel().SetImagePadding(new Padding(5));
            GetGradientPanel().SetImageAlignment(DockPosition.Center);
            GetGradientPanel().SetImageSize(new System.Drawing.Size(48, 48));
            GetGradientPanel().Location = new Point(4, 4);
            GetGradientPanel().Name = ResourceStrings.GetString(-1686519404);
            GetGradientPanel().SetRounded(true);
            GetGradientPanel().Size = new Size(274, 93);
            GetGradientPanel().TabIndex = 5;
            // 
            // ColorWithAlpha1
            // 
            GetStartColor().SetAlpha(255);
            GetStartColor().SetColor(System.Drawing.SystemColors.InactiveCaptionText);
            GetStartColor().SetParent(GetGradientPanel());
            // 
            // ColorWithAlpha2
            // 
            GetEndColor().SetAlpha(255);
            GetEndColor().SetColor(System.Drawing.SystemColors.GradientInactiveCaption);
            GetEndColor().SetParent(GetGradientPanel());
            // 
            // Updates
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.InactiveCaption;
            ClientSize = new Size(282, 101);
            Controls.Add(GetGradientPanel());
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = ((Icon)(resources.GetObject(ResourceStrings.GetString(-1686519410))));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = ResourceStrings.GetString(-1686546860);
            StartPosition = FormStartPosition.CenterScreen;
            Text = ResourceStrings.GetString(-1686517829);
            GetGradientPanel().ResumeLayout(false);
            ResumeLayout(false);
        }

        [DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.ProgressBar GetProgressBar() => _progressBar1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetProgressBar(System.Windows.Forms.ProgressBar e) => _progressBar1 = e;

        [DebuggerNonUserCode()]
        internal virtual System.Windows.Forms.Label GetStatusLabel() => _label1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetStatusLabel(System.Windows.Forms.Label e) => _label1 = e;

        [DebuggerNonUserCode()]
        internal virtual GradientPanel GetGradientPanel() => _alphaGradientPanel1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetGradientPanel(GradientPanel e) => _alphaGradientPanel1 = e;

        [DebuggerNonUserCode()]
        internal virtual BlueActivity.Controls.ColorWithAlpha GetStartColor() => _colorWithAlpha1;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetStartColor(BlueActivity.Controls.ColorWithAlpha e) => _colorWithAlpha1 = e;

        [DebuggerNonUserCode()]
        internal virtual BlueActivity.Controls.ColorWithAlpha GetEndColor() => _colorWithAlpha2;

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetEndColor(BlueActivity.Controls.ColorWithAlpha e) => _colorWithAlpha2 = e;

        private void Button1_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Button2_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
