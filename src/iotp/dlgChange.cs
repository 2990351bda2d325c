/*
 * Shows a fixed-size dialog that asks for seed text and accepts it only if its trimmed value
 * equals expectedText, which the caller sets before showing the dialog. Designer code builds the
 * controls through setter methods, and the setters for the two buttons also attach their Click
 * handlers. On OK, a match passes the trimmed text to ConfigWriter.SetPasswordHash and sets the
 * form result to OK. A mismatch shows an error box and sets the result to Cancel. In both cases
 * the form then closes.
 */
using BlueActivity.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace iotp
{
	[DesignerGenerated()]
	public class dlgChange : Form
	{
		// Form instance tracking
		private static List<WeakReference> __ENCList = new List<WeakReference>();

		/// <summary>
		/// Load is hooked before InitializeComponent runs. expectedText starts empty, so a caller
		/// that never sets it lets an empty or whitespace-only entry count as a match.
		/// </summary>
		public dlgChange()
		{
			Load += new EventHandler(dlgChange_Load);

			// Track form instance
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));

			expectedText = string.Empty;

			// This call is required by the designer.
			InitializeComponent();
		}

		// Clean up any resources being used.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent here never creates components, so the null check skips it. The
			// finally block still runs base.Dispose if the inner dispose throws.
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.SetOkButton(new Button());
			this.SetCancelBtn(new Button());
			this.SetInputBox(new TextBox());
			this.SetPromptLabel(new Label());
			this.SetGradientPanel(new GradientPanel());
			this.SetColorStart(new ColorWithAlpha());
			this.SetColorEnd(new ColorWithAlpha());
			this.GetGradientPanel().SuspendLayout();
			this.SuspendLayout();

			// btnOK
			this.GetOkButton().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.GetOkButton().DialogResult = DialogResult.OK;
			this.GetOkButton().Location = new Point(173, 80);
			this.GetOkButton().Name = "btnOK";
			this.GetOkButton().Size = new Size(75, 23);
			this.GetOkButton().TabIndex = 0;
			this.GetOkButton().Text = "&OK";
			this.GetOkButton().UseVisualStyleBackColor = true;

			// btnCancel
			this.GetCancelBtn().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.GetCancelBtn().DialogResult = DialogResult.Cancel;
			this.GetCancelBtn().Location = new Point(254, 80);
			this.GetCancelBtn().Name = "btnCancel";
			this.GetCancelBtn().Size = new Size(75, 23);
			this.GetCancelBtn().TabIndex = 1;
			this.GetCancelBtn().Text = "&Cancel";
			this.GetCancelBtn().UseVisualStyleBackColor = true;

			// TextBox1
			this.GetInputBox().Location = new Point(10, 30);
			this.GetInputBox().Name = "TextBox1";
			this.GetInputBox().Size = new Size(319, 20);
			this.GetInputBox().TabIndex = 2;
			this.GetInputBox().TextAlign = HorizontalAlignment.Center;

			// Label1
			this.GetPromptLabel().AutoSize = true;
			this.GetPromptLabel().Location = new Point(8, 14);
			this.GetPromptLabel().Name = "Label1";
			this.GetPromptLabel().Size = new Size(212, 13);
			this.GetPromptLabel().TabIndex = 3;
			this.GetPromptLabel().Text = "Enter the seed text for generation of the pad";

			// AlphaGradientPanel1
			this.GetGradientPanel().BackColor = Color.Transparent;
			this.GetGradientPanel().SetShowBorder(true);
			this.GetGradientPanel().SetBorderColor(SystemColors.ActiveBorder);
			this.GetGradientPanel().GetColorStops().Add(this.GetColorStart());
			this.GetGradientPanel().GetColorStops().Add(this.GetColorEnd());
			this.GetGradientPanel().SetPadding(new Padding(0));
			this.GetGradientPanel().Controls.Add(this.GetPromptLabel());
			this.GetGradientPanel().Controls.Add(this.GetInputBox());
			this.GetGradientPanel().Controls.Add(this.GetCancelBtn());
			this.GetGradientPanel().Controls.Add(this.GetOkButton());
			this.GetGradientPanel().SetCornerRadius(10);
			this.GetGradientPanel().SetCornerMask(BorderStyle2.All);
			this.GetGradientPanel().SetUseGradient(true);
			this.GetGradientPanel().SetGradientMode(System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			this.GetGradientPanel().SetGradientSigma(1f);
			this.GetGradientPanel().SetImageOffsetSize(new Size(0, 0));
			this.GetGradientPanel().SetImageWrapMode(System.Drawing.Drawing2D.WrapMode.Tile);
			this.GetGradientPanel().SetGrayscale(false);
			this.GetGradientPanel().SetBackgroundImage(null);
			this.GetGradientPanel().SetImageOpacity(75);
			this.GetGradientPanel().SetImagePadding(new Padding(5));
			this.GetGradientPanel().SetImageAlignment(DockPosition.Right);
			this.GetGradientPanel().SetImageSize(new Size(48, 48));
			this.GetGradientPanel().Location = new Point(4, 4);
			this.GetGradientPanel().Name = "AlphaGradientPanel1";
			this.GetGradientPanel().SetRounded(true);
			this.GetGradientPanel().Size = new Size(340, 113);
			this.GetGradientPanel().TabIndex = 4;

			// ColorWithAlpha1
			this.GetColorStart().SetAlpha(255);
			this.GetColorStart().SetColor(SystemColors.InactiveCaptionText);
			this.GetColorStart().SetParent(this.GetGradientPanel());

			// ColorWithAlpha2
			this.GetColorEnd().SetAlpha(255);
			this.GetColorEnd().SetColor(SystemColors.GradientInactiveCaption);
			this.GetColorEnd().SetParent(this.GetGradientPanel());

			// dlgChange
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaption;
			this.ClientSize = new Size(347, 121);
			this.Controls.Add(this.GetGradientPanel());
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgChange";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Change Key Stream";
			this.GetGradientPanel().ResumeLayout(false);
			this.GetGradientPanel().PerformLayout();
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
			// Each call builds a new delegate for the same method on this instance. Delegate
			// equality lets -= remove the handler added earlier, so swapping buttons leaves no
			// stale Click hook on the old one. Synchronized holds the instance lock while the
			// field is swapped.
			EventHandler val = new EventHandler(btnOK_Click);
			if (_btnOK != null)
			{
				_btnOK.Click -= val;
			}
			_btnOK = value;
			if (_btnOK != null)
			{
				_btnOK.Click += val;
			}
		}

		[DebuggerNonUserCode()]
		internal virtual Button GetCancelBtn()
		{
			return _btnCancel;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetCancelBtn(Button value)
		{
			// Uses the same unhook-then-hook pattern as SetOkButton, here for the Cancel click
			// handler.
			EventHandler val = new EventHandler(btnCancel_Click);
			if (_btnCancel != null)
			{
				_btnCancel.Click -= val;
			}
			_btnCancel = value;
			if (_btnCancel != null)
			{
				_btnCancel.Click += val;
			}
		}

		[DebuggerNonUserCode()]
		internal virtual TextBox GetInputBox()
		{
			return _TextBox1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetInputBox(TextBox value)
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
		internal virtual ColorWithAlpha GetColorStart()
		{
			return _ColorWithAlpha1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetColorStart(ColorWithAlpha value)
		{
			_ColorWithAlpha1 = value;
		}

		[DebuggerNonUserCode()]
		internal virtual ColorWithAlpha GetColorEnd()
		{
			return _ColorWithAlpha2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetColorEnd(ColorWithAlpha value)
		{
			_ColorWithAlpha2 = value;
		}
		
		[AccessedThroughProperty("btnOK")]
		private Button _btnOK;
		
		[AccessedThroughProperty("btnCancel")]
		private Button _btnCancel;
		
		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;
		
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		
		[AccessedThroughProperty("AlphaGradientPanel1")]
		private GradientPanel _AlphaGradientPanel1;
		
		[AccessedThroughProperty("ColorWithAlpha1")]
		private ColorWithAlpha _ColorWithAlpha1;
		
		[AccessedThroughProperty("ColorWithAlpha2")]
		private ColorWithAlpha _ColorWithAlpha2;

		/// <summary>
		/// The trimmed input is compared with this text using string ==, which is ordinal and
		/// case-sensitive.
		/// </summary>
		internal string expectedText;

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Example: with expectedText "seed", the input "  seed " trims to "seed", so it is
			// passed on and the result is OK. The input "Seed" fails the comparison, so the error
			// box appears and the result becomes Cancel.
			if (GetInputBox().Text.Trim() == expectedText)
				ConfigWriter.SetPasswordHash(GetInputBox().Text.Trim());
			else
				MessageBox.Show(ResourceStrings.GetString(-1686516098), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);

			// Form result: OK only for a confirmed change
			DialogResult = GetInputBox().Text.Trim() == expectedText ? DialogResult.OK : DialogResult.Cancel;

			// Close form
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Form result
			DialogResult = DialogResult.Cancel;

			// Close form
			Close();
		}

		/// <summary>
		/// Putting the caret in the input box lets the user type at once without clicking it.
		/// </summary>
		private void dlgChange_Load(object sender, EventArgs e)
		{
			GetInputBox().Select();
		}
	}
}
