using Microsoft.VisualBasic.CompilerServices;

namespace iotp
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public sealed class AboutBox1 : global::System.Windows.Forms.Form
	{
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel")]
		private global::System.Windows.Forms.TableLayoutPanel _tableLayoutPanel;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("LogoPictureBox")]
		private global::System.Windows.Forms.PictureBox _logoPictureBox;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelProductName")]
		private global::System.Windows.Forms.Label _labelProductName;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelVersion")]
		private global::System.Windows.Forms.Label _labelVersion;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBoxDescription")]
		private global::System.Windows.Forms.TextBox _textBoxDescription;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("OKButton")]
		private global::System.Windows.Forms.Button _okButton;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("LabelCopyright")]
		private global::System.Windows.Forms.Label _labelCopyright;

		private global::System.ComponentModel.IContainer components;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("AlphaGradientPanel1")]
		private global::GradientPanel _alphaGradientPanel1;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ColorWithAlpha1")]
		private global::BlueActivity.Controls.ColorWithAlpha _colorWithAlpha1;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ColorWithAlpha2")]
		private global::BlueActivity.Controls.ColorWithAlpha _colorWithAlpha2;

		[global::System.Runtime.CompilerServices.AccessedThroughProperty("LinkLabel1")]
		private global::System.Windows.Forms.LinkLabel _linkLabel1;

		private static global::System.Collections.Generic.List<global::System.WeakReference> __ENCList = new global::System.Collections.Generic.List<global::System.WeakReference>();

		[global::System.Diagnostics.DebuggerNonUserCode]
		public AboutBox1()
		{
			base.Load += new global::System.EventHandler(AboutBox1_Load);
			global::System.Collections.Generic.List<global::System.WeakReference> obj = __ENCList;
			global::System.Threading.Monitor.Enter((object)obj);
			try
			{
				__ENCList.Add(new global::System.WeakReference((object)this));
			}
			finally
			{
				global::System.Threading.Monitor.Exit((object)obj);
			}
			InitializeComponent();
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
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

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.TableLayoutPanel GetTableLayoutPanel()
		{
			return _tableLayoutPanel;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetTableLayoutPanel(global::System.Windows.Forms.TableLayoutPanel WithEventsValue)
		{
			_tableLayoutPanel = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.PictureBox GetLogoPictureBox()
		{
			return _logoPictureBox;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetLogoPictureBox(global::System.Windows.Forms.PictureBox WithEventsValue)
		{
			_logoPictureBox = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.Label GetProductNameLabel()
		{
			return _labelProductName;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetProductNameLabel(global::System.Windows.Forms.Label WithEventsValue)
		{
			_labelProductName = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.Label GetVersionLabel()
		{
			return _labelVersion;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetVersionLabel(global::System.Windows.Forms.Label WithEventsValue)
		{
			_labelVersion = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.TextBox GetDescriptionTextBox()
		{
			return _textBoxDescription;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetDescriptionTextBox(global::System.Windows.Forms.TextBox WithEventsValue)
		{
			_textBoxDescription = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.Button GetOkButton()
		{
			return _okButton;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetOkButton(global::System.Windows.Forms.Button WithEventsValue)
		{
			global::System.EventHandler value = new global::System.EventHandler(OkButton_Click);
			if (_okButton != null)
			{
				_okButton.Click -= value;
			}
			_okButton = WithEventsValue;
			if (_okButton != null)
			{
				_okButton.Click += value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.Label GetCopyrightLabel()
		{
			return _labelCopyright;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetCopyrightLabel(global::System.Windows.Forms.Label WithEventsValue)
		{
			_labelCopyright = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(AboutBox1));
			SetTableLayoutPanel(new global::System.Windows.Forms.TableLayoutPanel());
			SetProductNameLabel(new global::System.Windows.Forms.Label());
			SetVersionLabel(new global::System.Windows.Forms.Label());
			SetCopyrightLabel(new global::System.Windows.Forms.Label());
			SetDescriptionTextBox(new global::System.Windows.Forms.TextBox());
			SetLogoPictureBox(new global::System.Windows.Forms.PictureBox());
			SetOkButton(new global::System.Windows.Forms.Button());
			SetLinkLabel1(new global::System.Windows.Forms.LinkLabel());
			SetAlphaGradientPanel1(new global::GradientPanel());
			SetColorWithAlpha1(new global::BlueActivity.Controls.ColorWithAlpha());
			SetColorWithAlpha2(new global::BlueActivity.Controls.ColorWithAlpha());
			GetTableLayoutPanel().SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)GetLogoPictureBox()).BeginInit();
			GetAlphaGradientPanel1().SuspendLayout();
			SuspendLayout();
			GetTableLayoutPanel().BackColor = global::System.Drawing.Color.Transparent;
			GetTableLayoutPanel().ColumnCount = 2;
			GetTableLayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 33f));
			GetTableLayoutPanel().ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 67f));
			GetTableLayoutPanel().Controls.Add(GetProductNameLabel(), 1, 0);
			GetTableLayoutPanel().Controls.Add(GetVersionLabel(), 1, 1);
			GetTableLayoutPanel().Controls.Add(GetCopyrightLabel(), 1, 2);
			GetTableLayoutPanel().Controls.Add(GetDescriptionTextBox(), 1, 4);
			GetTableLayoutPanel().Controls.Add(GetLogoPictureBox(), 0, 0);
			GetTableLayoutPanel().Controls.Add(GetOkButton(), 1, 6);
			GetTableLayoutPanel().Controls.Add(GetLinkLabel1(), 1, 3);
			GetTableLayoutPanel().Location = new global::System.Drawing.Point(7, 7);
			GetTableLayoutPanel().Name = "TableLayoutPanel";
			GetTableLayoutPanel().RowCount = 7;
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 56.95067f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 3.587444f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 29f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			GetTableLayoutPanel().RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			GetTableLayoutPanel().Size = new global::System.Drawing.Size(390, 256);
			GetTableLayoutPanel().TabIndex = 0;
			GetProductNameLabel().Dock = global::System.Windows.Forms.DockStyle.Fill;
			GetProductNameLabel().Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			GetProductNameLabel().Location = new global::System.Drawing.Point(134, 0);
			GetProductNameLabel().Margin = new global::System.Windows.Forms.Padding(6, 0, 3, 0);
			GetProductNameLabel().MaximumSize = new global::System.Drawing.Size(0, 17);
			GetProductNameLabel().Name = "LabelProductName";
			GetProductNameLabel().Size = new global::System.Drawing.Size(253, 17);
			GetProductNameLabel().TabIndex = 0;
			GetProductNameLabel().Text = "#Product#";
			GetProductNameLabel().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			GetVersionLabel().Dock = global::System.Windows.Forms.DockStyle.Fill;
			GetVersionLabel().Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
			GetVersionLabel().Location = new global::System.Drawing.Point(134, 22);
			GetVersionLabel().Margin = new global::System.Windows.Forms.Padding(6, 0, 3, 0);
			GetVersionLabel().MaximumSize = new global::System.Drawing.Size(0, 17);
			GetVersionLabel().Name = "LabelVersion";
			GetVersionLabel().Size = new global::System.Drawing.Size(253, 17);
			GetVersionLabel().TabIndex = 0;
			GetVersionLabel().Text = "Version {0}";
			GetVersionLabel().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			GetCopyrightLabel().Dock = global::System.Windows.Forms.DockStyle.Fill;
			GetCopyrightLabel().Location = new global::System.Drawing.Point(134, 44);
			GetCopyrightLabel().Margin = new global::System.Windows.Forms.Padding(6, 0, 3, 0);
			GetCopyrightLabel().MaximumSize = new global::System.Drawing.Size(0, 17);
			GetCopyrightLabel().Name = "LabelCopyright";
			GetCopyrightLabel().Size = new global::System.Drawing.Size(253, 17);
			GetCopyrightLabel().TabIndex = 0;
			GetCopyrightLabel().Text = "#Copyright#";
			GetCopyrightLabel().TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			GetDescriptionTextBox().BackColor = global::System.Drawing.Color.WhiteSmoke;
			GetDescriptionTextBox().Dock = global::System.Windows.Forms.DockStyle.Fill;
			GetDescriptionTextBox().Location = new global::System.Drawing.Point(134, 91);
			GetDescriptionTextBox().Margin = new global::System.Windows.Forms.Padding(6, 3, 3, 3);
			GetDescriptionTextBox().Multiline = true;
			GetDescriptionTextBox().Name = "TextBoxDescription";
			GetDescriptionTextBox().ReadOnly = true;
			GetDescriptionTextBox().ScrollBars = global::System.Windows.Forms.ScrollBars.Both;
			GetDescriptionTextBox().Size = new global::System.Drawing.Size(253, 124);
			GetDescriptionTextBox().TabIndex = 0;
			GetDescriptionTextBox().TabStop = false;
			GetDescriptionTextBox().Text = resources.GetString("TextBoxDescription.Text");
			GetLogoPictureBox().Image = global::ImageResources.GetLogoImage();
			GetLogoPictureBox().Location = new global::System.Drawing.Point(3, 3);
			GetLogoPictureBox().Name = "LogoPictureBox";
			GetTableLayoutPanel().SetRowSpan(GetLogoPictureBox(), 6);
			GetLogoPictureBox().Size = new global::System.Drawing.Size(122, 212);
			GetLogoPictureBox().SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			GetLogoPictureBox().TabIndex = 0;
			GetLogoPictureBox().TabStop = false;
			GetOkButton().Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
			GetOkButton().DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			GetOkButton().Location = new global::System.Drawing.Point(312, 231);
			GetOkButton().Name = "OKButton";
			GetOkButton().Size = new global::System.Drawing.Size(75, 22);
			GetOkButton().TabIndex = 0;
			GetOkButton().Text = "&OK";
			GetLinkLabel1().LinkBehavior = global::System.Windows.Forms.LinkBehavior.HoverUnderline;
			GetLinkLabel1().Location = new global::System.Drawing.Point(131, 66);
			GetLinkLabel1().Name = "LinkLabel1";
			GetLinkLabel1().Size = new global::System.Drawing.Size(256, 22);
			GetLinkLabel1().TabIndex = 2;
			((global::System.Windows.Forms.Label)GetLinkLabel1()).TabStop = true;
			GetLinkLabel1().Text = "http://www.lorsalio.com/";
			GetAlphaGradientPanel1().BackColor = global::System.Drawing.Color.Transparent;
			GetAlphaGradientPanel1().SetShowBorder(true);
			GetAlphaGradientPanel1().SetBorderColor(global::System.Drawing.SystemColors.ActiveBorder);
			GetAlphaGradientPanel1().GetColorStops().Add(GetColorWithAlpha1());
			GetAlphaGradientPanel1().GetColorStops().Add(GetColorWithAlpha2());
			GetAlphaGradientPanel1().SetPadding(new global::System.Windows.Forms.Padding(0));
			GetAlphaGradientPanel1().Controls.Add(GetTableLayoutPanel());
			GetAlphaGradientPanel1().SetCornerRadius(10);
			GetAlphaGradientPanel1().SetCornerMask(global::BorderStyle2.All);
			GetAlphaGradientPanel1().SetUseGradient(true);
			GetAlphaGradientPanel1().SetGradientMode(global::System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			GetAlphaGradientPanel1().SetGradientSigma(1f);
			GetAlphaGradientPanel1().SetImageOffsetSize(new global::System.Drawing.Size(0, 0));
			GetAlphaGradientPanel1().SetImageWrapMode(global::System.Drawing.Drawing2D.WrapMode.Tile);
			GetAlphaGradientPanel1().SetGrayscale(false);
			GetAlphaGradientPanel1().SetBackgroundImage(null);
			GetAlphaGradientPanel1().SetImageOpacity(75);
			GetAlphaGradientPanel1().SetImagePadding(new global::System.Windows.Forms.Padding(5));
			GetAlphaGradientPanel1().SetImageAlignment(global::DockPosition.Center);
			GetAlphaGradientPanel1().SetImageSize(new global::System.Drawing.Size(48, 48));
			GetAlphaGradientPanel1().Location = new global::System.Drawing.Point(5, 5);
			GetAlphaGradientPanel1().Name = "AlphaGradientPanel1";
			GetAlphaGradientPanel1().SetRounded(true);
			GetAlphaGradientPanel1().Size = new global::System.Drawing.Size(404, 266);
			GetAlphaGradientPanel1().TabIndex = 1;
			GetColorWithAlpha1().SetAlpha(255);
			GetColorWithAlpha1().SetColor(global::System.Drawing.SystemColors.InactiveCaptionText);
			GetColorWithAlpha1().SetParent(GetAlphaGradientPanel1());
			GetColorWithAlpha2().SetAlpha(255);
			GetColorWithAlpha2().SetColor(global::System.Drawing.SystemColors.GradientInactiveCaption);
			GetColorWithAlpha2().SetParent(GetAlphaGradientPanel1());
			AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			BackColor = global::System.Drawing.SystemColors.InactiveCaption;
			CancelButton = GetOkButton();
			ClientSize = new global::System.Drawing.Size(414, 276);
			Controls.Add(GetAlphaGradientPanel1());
			FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AboutBox1";
			Padding = new global::System.Windows.Forms.Padding(9);
			ShowInTaskbar = false;
			StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "AboutBox1";
			GetTableLayoutPanel().ResumeLayout(false);
			GetTableLayoutPanel().PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)GetLogoPictureBox()).EndInit();
			GetAlphaGradientPanel1().ResumeLayout(false);
			ResumeLayout(false);
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::GradientPanel GetAlphaGradientPanel1()
		{
			return _alphaGradientPanel1;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetAlphaGradientPanel1(global::GradientPanel WithEventsValue)
		{
			_alphaGradientPanel1 = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::BlueActivity.Controls.ColorWithAlpha GetColorWithAlpha1()
		{
			return _colorWithAlpha1;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetColorWithAlpha1(global::BlueActivity.Controls.ColorWithAlpha WithEventsValue)
		{
			_colorWithAlpha1 = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::BlueActivity.Controls.ColorWithAlpha GetColorWithAlpha2()
		{
			return _colorWithAlpha2;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetColorWithAlpha2(global::BlueActivity.Controls.ColorWithAlpha WithEventsValue)
		{
			_colorWithAlpha2 = WithEventsValue;
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		internal global::System.Windows.Forms.LinkLabel GetLinkLabel1()
		{
			return _linkLabel1;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::System.Diagnostics.DebuggerNonUserCode]
		internal void SetLinkLabel1(global::System.Windows.Forms.LinkLabel WithEventsValue)
		{
			global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value = LinkLabel1_LinkClicked;
			if (_linkLabel1 != null)
			{
				_linkLabel1.LinkClicked -= value;
			}
			_linkLabel1 = WithEventsValue;
			if (_linkLabel1 != null)
			{
				_linkLabel1.LinkClicked += value;
			}
		}

		private void AboutBox1_Load(object sender, global::System.EventArgs e)
		{
			Text = string.Format("About {0}", (Operators.CompareString(global::MyProjectHelper.GetComputer().Info.Title, "", false) != 0) ? global::MyProjectHelper.GetComputer().Info.Title : global::System.IO.Path.GetFileNameWithoutExtension(global::MyProjectHelper.GetComputer().Info.AssemblyName));
			GetProductNameLabel().Text = global::MyProjectHelper.GetComputer().Info.ProductName;
			GetVersionLabel().Text = string.Format("Version {0}", global::MyProjectHelper.GetComputer().Info.Version.ToString());
			GetCopyrightLabel().Text = global::MyProjectHelper.GetComputer().Info.Copyright;
			GetDescriptionTextBox().Text = global::MyProjectHelper.GetComputer().Info.Description + "\r\n\r\nUI Style:\r\nhttp://www.codeproject.com/csharp/aboutbox.asp";
		}

		private void OkButton_Click(object sender, global::System.EventArgs e)
		{
			Close();
		}

		private void LinkLabel1_LinkClicked(object sender, global::System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			new global::System.Windows.Forms.WebBrowser().Navigate("http://www.lorsalio.com/", true);
		}
	}
}
