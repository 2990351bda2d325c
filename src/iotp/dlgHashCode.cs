/*
 * Shows a read-only, multiline hash text in a fixed-size dialog. A click inside the text selects
 * all of it, and a context menu item copies the whole text to the clipboard. Designer code creates
 * the controls through setter methods, and three of those setters also attach the OK, Copy and
 * mouse-click handlers. The components container owns the context menu, so disposing the form
 * releases the menu too. The OK button is also the form's CancelButton, so Escape acts on it.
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
	public class dlgHashCode : Form
	{
		// Form instance tracking
		private static List<WeakReference> __ENCList = new List<WeakReference>();

		/// <summary>
		/// Unlike dlgChange, this form hooks no Load handler. It only registers the instance and
		/// builds its controls.
		/// </summary>
		[DebuggerNonUserCode()]
		public dlgHashCode()
		{
			// Track form instance
			lock (__ENCList)
				__ENCList.Add(new WeakReference(this));

			// This call is required by the designer.
			InitializeComponent();
		}

		// Clean up any resources being used.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Here components is created in InitializeComponent and owns the context menu strip,
			// so this call releases the menu. base.Dispose runs in the finally block even if that
			// call throws.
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
			this.components = new Container();
			this.SetOkButton(new Button());
			this.SetHashTextBox(new TextBox());
			this.SetHashContextMenu(new ContextMenuStrip(this.components));
			this.SetCopyMenuItem(new ToolStripMenuItem());
			this.SetHashLabel(new Label());
			this.SetGradientPanel(new GradientPanel());
			this.SetColorStart(new ColorWithAlpha());
			this.SetColorEnd(new ColorWithAlpha());
			this.GetHashContextMenu().SuspendLayout();
			this.GetGradientPanel().SuspendLayout();
			this.SuspendLayout();

			// OK_Button
			this.GetOkButton().Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.GetOkButton().DialogResult = DialogResult.Cancel;
			this.GetOkButton().Location = new Point(254, 121);
			this.GetOkButton().Name = "OK_Button";
			this.GetOkButton().Size = new Size(75, 23);
			this.GetOkButton().TabIndex = 1;
			this.GetOkButton().Text = "&OK";

			// TextBox1
			this.GetHashTextBox().BackColor = SystemColors.Window;
			this.GetHashTextBox().ContextMenuStrip = this.GetHashContextMenu();
			// Mono's text box shows its own menu until ContextMenu is set, even to null.
			this.GetHashTextBox().ContextMenu = null;
			this.GetHashTextBox().Location = new Point(10, 36);
			this.GetHashTextBox().Multiline = true;
			this.GetHashTextBox().Name = "TextBox1";
			this.GetHashTextBox().ReadOnly = true;
			this.GetHashTextBox().Size = new Size(319, 60);
			this.GetHashTextBox().TabIndex = 22;

			// ContextMenuStrip1
			this.GetHashContextMenu().Items.AddRange(new ToolStripItem[] {this.GetCopyMenuItem()});
			this.GetHashContextMenu().Name = "ContextMenuStrip1";
			this.GetHashContextMenu().ShowImageMargin = false;
			this.GetHashContextMenu().Size = new Size(86, 26);

			// CopyToolStripMenuItem
			this.GetCopyMenuItem().Name = "CopyToolStripMenuItem";
			this.GetCopyMenuItem().Size = new Size(85, 22);
			this.GetCopyMenuItem().Text = "Copy hash";

			// Label2
			this.GetHashLabel().AutoSize = true;
			this.GetHashLabel().Location = new Point(8, 20);
			this.GetHashLabel().Name = "Label2";
			this.GetHashLabel().Size = new Size(115, 13);
			this.GetHashLabel().TabIndex = 3;
			this.GetHashLabel().Text = "Verification Hash Code";

			// AlphaGradientPanel1
			this.GetGradientPanel().BackColor = Color.Transparent;
			this.GetGradientPanel().SetShowBorder(true);
			this.GetGradientPanel().SetBorderColor(SystemColors.ActiveBorder);
			this.GetGradientPanel().GetColorStops().Add(this.GetColorStart());
			this.GetGradientPanel().GetColorStops().Add(this.GetColorEnd());
			this.GetGradientPanel().SetPadding(new Padding(0));
			this.GetGradientPanel().Controls.Add(this.GetHashLabel());
			this.GetGradientPanel().Controls.Add(this.GetHashTextBox());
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
			this.GetGradientPanel().Size = new Size(339, 154);
			this.GetGradientPanel().TabIndex = 23;

			// ColorWithAlpha1
			this.GetColorStart().SetAlpha(255);
			this.GetColorStart().SetColor(SystemColors.InactiveCaptionText);
			this.GetColorStart().SetParent(this.GetGradientPanel());

			// ColorWithAlpha2
			this.GetColorEnd().SetAlpha(255);
			this.GetColorEnd().SetColor(SystemColors.GradientInactiveCaption);
			this.GetColorEnd().SetParent(this.GetGradientPanel());

			// dlgHashCode
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.InactiveCaption;
			this.CancelButton = this.GetOkButton();
			this.ClientSize = new Size(347, 162);
			this.Controls.Add(this.GetGradientPanel());
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgHashCode";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Sum Checker";
			this.GetHashContextMenu().ResumeLayout(false);
			this.GetGradientPanel().ResumeLayout(false);
			this.GetGradientPanel().PerformLayout();
			this.ResumeLayout(false);
		}

		[DebuggerNonUserCode()]
		internal virtual Button GetOkButton()
		{
			return _OK_Button;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetOkButton(Button value)
		{
			// A new delegate compares equal to the one added earlier, so -= detaches the handler
			// from the old button before the field moves to the new one.
			EventHandler val = new EventHandler(OK_Button_Click);
			if (_OK_Button != null)
			{
				_OK_Button.Click -= val;
			}
			_OK_Button = value;
			if (_OK_Button != null)
			{
				_OK_Button.Click += val;
			}
		}

		[DebuggerNonUserCode()]
		internal virtual Label GetHashLabel()
		{
			return _Label2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetHashLabel(Label value)
		{
			_Label2 = value;
		}

		[DebuggerNonUserCode()]
		internal virtual ContextMenuStrip GetHashContextMenu()
		{
			return _ContextMenuStrip1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetHashContextMenu(ContextMenuStrip value)
		{
			_ContextMenuStrip1 = value;
		}

		[DebuggerNonUserCode()]
		internal virtual ToolStripMenuItem GetCopyMenuItem()
		{
			return _CopyToolStripMenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetCopyMenuItem(ToolStripMenuItem value)
		{
			// Moves the Copy handler to the new menu item, using the same detach-then-attach steps
			// as the other setters.
			EventHandler val = new EventHandler(CopyToolStripMenuItem_Click);
			if (_CopyToolStripMenuItem != null)
			{
				_CopyToolStripMenuItem.Click -= val;
			}
			_CopyToolStripMenuItem = value;
			if (_CopyToolStripMenuItem != null)
			{
				_CopyToolStripMenuItem.Click += val;
			}
		}

		[DebuggerNonUserCode()]
		internal virtual TextBox GetHashTextBox()
		{
			return _TextBox1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode()]
		internal virtual void SetHashTextBox(TextBox value)
		{
			// Replacing the text box moves the select-all mouse handler with it. A null value
			// leaves the field empty with no handler attached.
			MouseEventHandler val = new MouseEventHandler(TextBox1_MouseClick);
			if (_TextBox1 != null)
			{
				_TextBox1.MouseClick -= val;
			}
			_TextBox1 = value;
			if (_TextBox1 != null)
			{
				_TextBox1.MouseClick += val;
			}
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
		
		[AccessedThroughProperty("OK_Button")]
		private Button _OK_Button;
		
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		
		[AccessedThroughProperty("ContextMenuStrip1")]
		private ContextMenuStrip _ContextMenuStrip1;
		
		[AccessedThroughProperty("CopyToolStripMenuItem")]
		private ToolStripMenuItem _CopyToolStripMenuItem;
		
		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;
		
		[AccessedThroughProperty("AlphaGradientPanel1")]
		private GradientPanel _AlphaGradientPanel1;
		
		[AccessedThroughProperty("ColorWithAlpha1")]
		private ColorWithAlpha _ColorWithAlpha1;
		
		[AccessedThroughProperty("ColorWithAlpha2")]
		private ColorWithAlpha _ColorWithAlpha2;

		/// <summary>
		/// The designer gives this button DialogResult.Cancel and makes it the form's CancelButton.
		/// This handler sets OK explicitly before closing.
		/// </summary>
		private void OK_Button_Click(object sender, EventArgs e)
		{
			// Form result
			DialogResult = DialogResult.OK;

			// Close form
			Close();
		}

		/// <summary>
		/// Everything is selected first, so Copy takes the whole hash rather than whatever part the
		/// user had highlighted. Focus keeps the selection active on the box before copying.
		/// </summary>
		private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GetHashTextBox().SelectAll();
			GetHashTextBox().Focus();
			GetHashTextBox().Copy();
		}

		/// <summary>
		/// One click selects the whole hash, so a click inside the box cannot leave only part of it
		/// selected.
		/// </summary>
		private void TextBox1_MouseClick(object sender, MouseEventArgs e)
		{
			GetHashTextBox().SelectAll();
		}
	}
}
