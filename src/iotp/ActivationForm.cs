/*
 * Hosts a QLM web activation control inside a rounded gradient panel and adapts that control to
 * this program once it has loaded. The constructor builds the layout and then replaces the
 * control's computer ID with an MD5 hash of the hardware ID and the product GUID. When the
 * embedded control raises Load, populateNControls finds its inner controls by name, keeps them in
 * fields, wires their events through the setters, and picks the prompt text and Buy button
 * caption. Later handlers react to the radio choice, the Activate press and result label changes.
 * Closing the form re-validates the computer ID and enables or disables the main form's encrypt
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using BlueActivity.Controls;
using InteractiveStudios.QlmControls;
using QlmLicenseLib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace iotp
{
	[DesignerGenerated]
	public class ActivationForm : Form
	{
		/// <summary>
		/// Holds a weak reference to each constructed form, added under a lock in the constructor,
		/// so the list itself never keeps a closed form alive.
		/// </summary>
		private static List<WeakReference> __ENCList = new List<WeakReference>();

		public static double DaysLeft;

		public static int DaysDuration;

		[AccessedThroughProperty("QlmWebBasicActivationControl1")]
		private QlmWebBasicActivationControl _QlmWebBasicActivationControl1;

		[AccessedThroughProperty("Panel1")]
		private Panel _Panel1;

		[AccessedThroughProperty("txtMachineKeyFake")]
		private TextBox _txtMachineKeyFake;

		[AccessedThroughProperty("AlphaGradientPanel1")]
		private GradientPanel _AlphaGradientPanel1;

		[AccessedThroughProperty("ColorWithAlpha1")]
		private ColorWithAlpha _ColorWithAlpha1;

		[AccessedThroughProperty("ColorWithAlpha2")]
		private ColorWithAlpha _ColorWithAlpha2;

		[AccessedThroughProperty("PrintDialog1")]
		private PrintDialog _PrintDialog1;

		[AccessedThroughProperty("btnBuy")]
		private Button _btnBuy;

		[AccessedThroughProperty("PrintDialog2")]
		private PrintDialog _PrintDialog2;

		[AccessedThroughProperty("btnClose")]
		private Button _btnClose;

		[AccessedThroughProperty("radOnline")]
		private RadioButton _radOnline;

		[AccessedThroughProperty("radManual")]
		private RadioButton _radManual;

		[AccessedThroughProperty("btnActivate")]
		private Button _btnActivate;

		[AccessedThroughProperty("lblResult")]
		private Label _lblResult;

		/// <summary>
		/// When true, populateNControls replaces whatever prompt it chose earlier with a
		/// reactivation message.
		/// </summary>
		internal bool hasDetails;

		private IContainer components;

		/// <summary>
		/// The embedded control's "txtActivationKey" box, found by name in populateNControls; it
		/// stays null until the activation control has loaded.
		/// </summary>
		private TextBox json;

		private TextBox companyName;

		private TextBox companyEmail;

		private PictureBox imageLogo;

		[DebuggerNonUserCode]
		internal virtual QlmWebBasicActivationControl GetActivationControl()
		{
			return _QlmWebBasicActivationControl1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetActivationControl(QlmWebBasicActivationControl value)
		{
			// Each event-wiring setter unhooks its handler from the old control before storing the
			// new one, so reassigning never leaves the handler on a replaced control or attached
			// twice; Synchronized serializes concurrent setter calls on this instance.
			EventHandler value2 = QlmWebBasicActivationControl1_Load;
			if (_QlmWebBasicActivationControl1 != null)
			{
				_QlmWebBasicActivationControl1.Load -= value2;
			}
			_QlmWebBasicActivationControl1 = value;
			if (_QlmWebBasicActivationControl1 != null)
			{
				_QlmWebBasicActivationControl1.Load += value2;
			}
		}

		[DebuggerNonUserCode]
		internal virtual Panel GetPanel()
		{
			return _Panel1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetPanel(Panel value)
		{
			_Panel1 = value;
		}

		[DebuggerNonUserCode]
		internal virtual TextBox GetMachineKeyFakeBox()
		{
			return _txtMachineKeyFake;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetMachineKeyFakeBox(TextBox value)
		{
			_txtMachineKeyFake = value;
		}

		[DebuggerNonUserCode]
		internal virtual GradientPanel GetGradientPanel()
		{
			return _AlphaGradientPanel1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetGradientPanel(GradientPanel value)
		{
			_AlphaGradientPanel1 = value;
		}

		[DebuggerNonUserCode]
		internal virtual ColorWithAlpha GetAccentColorOne()
		{
			return _ColorWithAlpha1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetAccentColorOne(ColorWithAlpha value)
		{
			_ColorWithAlpha1 = value;
		}

		[DebuggerNonUserCode]
		internal virtual ColorWithAlpha GetAccentColorTwo()
		{
			return _ColorWithAlpha2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetAccentColorTwo(ColorWithAlpha value)
		{
			_ColorWithAlpha2 = value;
		}

		[DebuggerNonUserCode]
		internal virtual PrintDialog GetPrintDialogOne()
		{
			return _PrintDialog1;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetPrintDialogOne(PrintDialog value)
		{
			_PrintDialog1 = value;
		}

		[DebuggerNonUserCode]
		internal virtual Button GetBuyButton()
		{
			return _btnBuy;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetBuyButton(Button value)
		{
			EventHandler value2 = btnBuy_Click;
			if (_btnBuy != null)
			{
				_btnBuy.Click -= value2;
			}
			_btnBuy = value;
			if (_btnBuy != null)
			{
				_btnBuy.Click += value2;
			}
		}

		[DebuggerNonUserCode]
		internal virtual PrintDialog GetPrintDialogTwo()
		{
			return _PrintDialog2;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetPrintDialogTwo(PrintDialog value)
		{
			_PrintDialog2 = value;
		}

		[DebuggerNonUserCode]
		internal virtual Button GetCloseButton()
		{
			return _btnClose;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetCloseButton(Button value)
		{
			// The close button found inside the activation control is wired to close this whole
			// form.
			EventHandler value2 = ClickToCloseFormControlRemoved_Click;
			if (_btnClose != null)
			{
				_btnClose.Click -= value2;
			}
			_btnClose = value;
			if (_btnClose != null)
			{
				_btnClose.Click += value2;
			}
		}

		[DebuggerNonUserCode]
		internal virtual RadioButton GetOnlineRadio()
		{
			return _radOnline;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetOnlineRadio(RadioButton value)
		{
			_radOnline = value;
		}

		[DebuggerNonUserCode]
		internal virtual RadioButton GetManualRadio()
		{
			return _radManual;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetManualRadio(RadioButton value)
		{
			EventHandler value2 = radManual_CheckedChanged;
			if (_radManual != null)
			{
				_radManual.CheckedChanged -= value2;
			}
			_radManual = value;
			if (_radManual != null)
			{
				_radManual.CheckedChanged += value2;
			}
		}

		[DebuggerNonUserCode]
		internal virtual Button GetActivateButton()
		{
			return _btnActivate;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetActivateButton(Button value)
		{
			// MouseDown fires before Click, so the wait message and cursor appear before the
			// control's own click handling starts the activation.
			MouseEventHandler value2 = btnActivate_MouseDown;
			if (_btnActivate != null)
			{
				_btnActivate.MouseDown -= value2;
			}
			_btnActivate = value;
			if (_btnActivate != null)
			{
				_btnActivate.MouseDown += value2;
			}
		}

		[DebuggerNonUserCode]
		internal virtual Label GetResultLabel()
		{
			return _lblResult;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		internal virtual void SetResultLabel(Label value)
		{
			// Watching the label's text lets this form react to whatever result message the
			// activation control writes there.
			EventHandler value2 = lblResult_TextChanged;
			if (_lblResult != null)
			{
				_lblResult.TextChanged -= value2;
			}
			_lblResult = value;
			if (_lblResult != null)
			{
				_lblResult.TextChanged += value2;
			}
		}

		/// <summary>
		/// FormClosing is hooked before anything else, so the license re-check runs however the
		/// form is closed.
		/// </summary>
		public ActivationForm()
		{
			base.FormClosing += ActivationForm_FormClosing;
			List<WeakReference> obj = __ENCList;
			lock (obj)
			{
				__ENCList.Add(new WeakReference(this));
			}
			// InitializeComponent sets QlmComputerID to an empty string and assigns QlmGUID, so
			// the hash must be computed after it or it would be overwritten and built from the
			// wrong GUID.
			InitializeComponent();
			// The hash input is the hardware ID, then the reversed GUID, then the GUID itself,
			// then a resource string; a GUID of "AB12" would contribute "21BA" followed by "AB12".
			GetActivationControl().QlmComputerID = CryptoUtils.ComputeMd5Hash(HardwareLicense.HardwareId + Strings.StrReverse(GetActivationControl().QlmGUID) + GetActivationControl().QlmGUID + ResourceStrings.GetString(-1686517699));
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
            try
            {
                // Owned components are released only on an explicit dispose, and the finally block
                // still runs base.Dispose when this returns early.
                if (!disposing || components == null)
                {
                    return;
                }
                 components.Dispose(); 
            }
            finally
            {
                base.Dispose(disposing);
            }
		}

		/// <summary>
		/// Nests the machine-key panel, the Buy button and the activation control inside the
		/// gradient panel, and sets the control's product, key, URL and license-type properties;
		/// layout is suspended first and resumed last so the children are arranged once.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ActivationForm));
			SetPanel(new Panel());
			SetMachineKeyFakeBox(new TextBox());
			SetGradientPanel(new GradientPanel());
			SetAccentColorOne(new ColorWithAlpha());
			SetAccentColorTwo(new ColorWithAlpha());
			SetBuyButton(new Button());
			SetActivationControl(new QlmWebBasicActivationControl());
			SetPrintDialogOne(new PrintDialog());
			SetPrintDialogTwo(new PrintDialog());
			GetPanel().SuspendLayout();
			GetGradientPanel().SuspendLayout();
			SuspendLayout();
			GetPanel().Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			GetPanel().BackColor = Color.FromArgb(225, 238, 255);
			GetPanel().Controls.Add(GetMachineKeyFakeBox());
			GetPanel().Location = new Point(149, 222);
			GetPanel().Name = "Panel1";
			GetPanel().Size = new Size(379, 29);
			GetPanel().TabIndex = 1;
			GetMachineKeyFakeBox().Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			GetMachineKeyFakeBox().Location = new Point(3, 3);
			GetMachineKeyFakeBox().Name = "txtMachineKeyFake";
			GetMachineKeyFakeBox().Size = new Size(369, 20);
			GetMachineKeyFakeBox().TabIndex = 0;
			GetGradientPanel().Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
			GetGradientPanel().BackColor = Color.Transparent;
			GetGradientPanel().SetShowBorder(true);
			GetGradientPanel().SetBorderColor(SystemColors.ActiveBorder);
			GetGradientPanel().GetColorStops().Add(GetAccentColorOne());
			GetGradientPanel().GetColorStops().Add(GetAccentColorTwo());
			GetGradientPanel().SetPadding(new Padding(0));
			GetGradientPanel().Controls.Add(GetBuyButton());
			GetGradientPanel().Controls.Add(GetPanel());
			GetGradientPanel().Controls.Add(GetActivationControl());
			GetGradientPanel().SetCornerRadius(10);
			GetGradientPanel().SetCornerMask(BorderStyle2.All);
			GetGradientPanel().SetUseGradient(true);
			GetGradientPanel().SetGradientMode(LinearGradientMode.Vertical);
			GetGradientPanel().SetGradientSigma(1f);
			GetGradientPanel().SetImageOffsetSize(new Size(0, 0));
			GetGradientPanel().SetImageWrapMode(WrapMode.Tile);
			GetGradientPanel().SetGrayscale(false);
			GetGradientPanel().SetBackgroundImage(null);
			GetGradientPanel().SetImageOpacity(75);
			GetGradientPanel().SetImagePadding(new Padding(5));
			GetGradientPanel().SetImageAlignment(DockPosition.TopRight);
			GetGradientPanel().SetImageSize(new Size(48, 48));
			GetGradientPanel().Location = new Point(4, 4);
			GetGradientPanel().Name = "AlphaGradientPanel1";
			GetGradientPanel().SetRounded(true);
			GetGradientPanel().Size = new Size(556, 385);
			GetGradientPanel().TabIndex = 2;
			GetAccentColorOne().SetAlpha(255);
			GetAccentColorOne().SetColor(Color.FromArgb(225, 238, 255));
			GetAccentColorOne().SetParent(GetGradientPanel());
			GetAccentColorTwo().SetAlpha(255);
			GetAccentColorTwo().SetColor(Color.FromArgb(225, 238, 255));
			GetAccentColorTwo().SetParent(GetGradientPanel());
			GetBuyButton().Location = new Point(130, 357);
			GetBuyButton().Name = "btnBuy";
			GetBuyButton().Size = new Size(96, 23);
			GetBuyButton().TabIndex = 3;
			GetBuyButton().Text = "Buy Now";
			GetBuyButton().UseVisualStyleBackColor = true;
			GetActivationControl().Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top);
			GetActivationControl().BackColor = Color.Transparent;
			GetActivationControl().BorderStyle = BorderStyle.FixedSingle;
			GetActivationControl().Location = new Point(8, 8);
			GetActivationControl().Name = "QlmWebBasicActivationControl1";
			GetActivationControl().QlmComputerID = string.Empty;
			GetActivationControl().QlmEncryptionKey = "YOUR-QLM-ENCRYPTION-KEY";
			GetActivationControl().QlmFormBackColor = Color.Transparent;
			GetActivationControl().QlmGUID = "YOUR-QLM-PRODUCT-GUID";
			GetActivationControl().QlmHeaderBackColor = Color.FromArgb(205, 228, 255);
			GetActivationControl().QlmLicenseType = (QlmBaseControl.LicenseType)2;
			GetActivationControl().QlmLogoFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			GetActivationControl().QlmLogoImage = (Image)resources.GetObject("QlmWebBasicActivationControl1.QlmLogoImage");
			GetActivationControl().QlmLogoText = "Q INTERACTIVE LICENSE MANAGER";
			GetActivationControl().QlmMajorVersion = 1;
			GetActivationControl().QlmMinorVersion = 0;
			GetActivationControl().QlmProductID = 1;
			GetActivationControl().QlmProductName = "One Time Pad Infinite";
			GetActivationControl().QlmVersion = "QLM11XP25WIN";
			GetActivationControl().QlmWebCommunicationEncryptionKey = "YOUR-QLM-WEB-COMMUNICATION-KEY";
			GetActivationControl().QlmWebServiceUrl = "http://www.qlicensemanager.com/";
			GetActivationControl().Size = new Size(540, 375);
			GetActivationControl().TabIndex = 0;
			GetPrintDialogOne().UseEXDialog = true;
			GetPrintDialogTwo().UseEXDialog = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.InactiveCaption;
			base.ClientSize = new Size(564, 393);
			base.Controls.Add(GetGradientPanel());
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)resources.GetObject(ResourceStrings.GetString(-1686519410));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "QLM";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			Text = "Activate Product";
			GetPanel().ResumeLayout(false);
			GetPanel().PerformLayout();
			GetGradientPanel().ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Names are matched exactly and case-sensitively, and each match is cast to its expected
		/// type; the code after the loop requires that the logo, key, company name and email
		/// controls were all found, or it throws on a null field.
		/// </summary>
		private void populateNControls()
		{
			// The machine key box stays disabled until the manual radio button is checked.
			GetMachineKeyFakeBox().Enabled = false;
			foreach (Control control in GetActivationControl().Controls)
			{
				string name = control.Name;
				if (Operators.CompareString(name, ResourceStrings.GetString(-1686515836), TextCompare: false) == 0)
				{
					SetCloseButton((Button)control);
				}
				else if (Operators.CompareString(name, ResourceStrings.GetString(-1686505831), TextCompare: false) == 0)
				{
					SetActivateButton((Button)control);
				}
				else if (Operators.CompareString(name, "txtActivationKey", TextCompare: false) == 0)
				{
					json = (TextBox)control;
				}
				else if (Operators.CompareString(name, "lblActivationInfo", TextCompare: false) == 0)
				{
					SetResultLabel((Label)control);
				}
				else if (Operators.CompareString(name, "PictureBox3", TextCompare: false) == 0)
				{
					imageLogo = (PictureBox)control;
				}
				else
				{
					// Only "pnlActivate" is searched one level deeper; every other unmatched
					// control is skipped.
					if (Operators.CompareString(name, "pnlActivate", TextCompare: false) != 0)
					{
						continue;
					}
					foreach (Control control2 in control.Controls)
					{
						string name2 = control2.Name;
						if (Operators.CompareString(name2, "txtCompanyName", TextCompare: false) == 0)
						{
							companyName = (TextBox)control2;
						}
						else if (Operators.CompareString(name2, "txtCompanyEmail", TextCompare: false) == 0)
						{
							companyEmail = (TextBox)control2;
						}
						else if (Operators.CompareString(name2, "radOnline", TextCompare: false) == 0)
						{
							SetOnlineRadio((RadioButton)control2);
						}
						else if (Operators.CompareString(name2, "radManual", TextCompare: false) == 0)
						{
							SetManualRadio((RadioButton)control2);
						}
					}
				}
			}

			imageLogo.Visible = false;
			GetActivationControl().BorderStyle = BorderStyle.None;
			json.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular);
			companyName.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular);
			GetMachineKeyFakeBox().Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular);
			companyName.ReadOnly = true;
			// A non-blank company email is copied into the machine key box.
			if (Operators.CompareString(companyEmail.Text.Trim(), string.Empty, TextCompare: false) != 0)
			{
				GetMachineKeyFakeBox().Text = companyEmail.Text;
			}
			string text = string.Empty;
			text = (HardwareLicense.IsLicensed ? "Click the button below to activate your Infinite One Time Pad" : "Select your preferred method of activation");
			// An empty activation key overrides the license-based prompt and turns the Buy button
			// into a widened "Stop trial" button.
			if (Operators.CompareString(json.Text.Trim(), string.Empty, TextCompare: false) == 0)
			{
				text = "Please enter the Company and/or Product Name for product activation";
				GetBuyButton().Text = "Stop trial";
				GetBuyButton().Width = 136;
			}
			// Checked last, so it wins over both earlier choices. For example, when licensed with
			// an empty key and hasDetails set, the label shows the reactivation line, a line break
			// and the method prompt, and the button ends as "Try Again!".
			if (hasDetails)
			{
				string text2;
				if (HardwareLicense.IsLicensed)
				{
					text2 = "Please update company name to reactivate. ";
					GetBuyButton().Text = "Try Again!";
					GetBuyButton().Width = 136;
				}
				else
				{
					text2 = "Please update company name to reactivate.";
				}
				StringBuilder stringBuilder = new StringBuilder(text2);
				stringBuilder.AppendLine();
				stringBuilder.AppendLine("Select one of the activation method below");
				text = stringBuilder.ToString();
			}
			GetResultLabel().Text = text;
		}

		/// <summary>
		/// Switches input between the activation key box (online) and the machine key box (manual),
		/// greying the company name while manual is chosen.
		/// </summary>
		private void radManual_CheckedChanged(object sender, EventArgs e)
		{
			if (GetManualRadio().Checked)
			{
				companyName.BackColor = Color.WhiteSmoke;
				json.Enabled = false;
				GetMachineKeyFakeBox().Enabled = true;
				GetMachineKeyFakeBox().Select();
			}
			else
			{
				json.Enabled = true;
				companyName.BackColor = Color.Empty;
				json.Select();
				GetMachineKeyFakeBox().Enabled = false;
			}
		}

		private void btnActivate_MouseDown(object sender, MouseEventArgs e)
		{
			GetResultLabel().Text = "Activating, please wait up to a minute...";
			Cursor.Current = Cursors.WaitCursor;
		}

		/// <summary>
		/// The wait message is ignored so the wait cursor stays up; any other text counts as a
		/// finished attempt and restores the cursor.
		/// </summary>
		private void lblResult_TextChanged(object sender, EventArgs e)
		{
			if (Operators.CompareString(GetResultLabel().Text, "Activating, please wait up to a minute...", TextCompare: false) != 0)
			{
				if (GetResultLabel().Text.Contains("You have successfully activated"))
				{
					// Assigning Text here raises TextChanged again, so the handler re-enters with
					// the replacement text.
					GetResultLabel().Text = ResourceStrings.GetString(-1686504989);
				}
				else if (GetResultLabel().Text.Contains("Trial period has expired with error"))
				{
					// The logo picture is shown only for an expired-trial error and hidden for
					// every other result.
					imageLogo.Visible = true;
				}
				else
				{
					imageLogo.Visible = false;
				}
				Cursor.Current = Cursors.Default;
			}
		}

		private void ClickToCloseFormControlRemoved_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// ValidateKey may change the code passed by reference, but only its boolean result is used
		/// here, and it decides whether the main form's encrypt button is enabled.
		/// </summary>
		private void ActivationForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			LicenseChecker licenseChecker = new LicenseChecker();
			string qlmComputerID = GetActivationControl().QlmComputerID;
			string code = "0x0050030B";
			if (licenseChecker.ValidateKey(qlmComputerID, ref code))
			{
				MyProjectHelper.GetForms().GetMainForm().GetEncryptButton().Enabled = true;
			}
			else
			{
				MyProjectHelper.GetForms().GetMainForm().GetEncryptButton().Enabled = false;
			}
		}

		/// <summary>
		/// Acts on the caption populateNControls chose: "Stop trial" opens the URL decrypted from
		/// row 7, column 1; "Try Again!" opens a URL from a resource string; any other caption
		/// clicks the main form's Buy Now menu item.
		/// </summary>
		private void btnBuy_Click(object sender, EventArgs e)
		{
			string text = GetBuyButton().Text;
			if (Operators.CompareString(text, "Stop trial", TextCompare: false) == 0)
			{
				WebBrowser webBrowser = new WebBrowser();
				webBrowser.Navigate(HardwareLicense.DecryptString(RowLookup.FindRowById(7)[1].ToString(), ResourceStrings.GetString(-1686509513), true), newWindow: true);
			}
			else if (Operators.CompareString(text, "Try Again!", TextCompare: false) == 0)
			{
				WebBrowser webBrowser2 = new WebBrowser();
				webBrowser2.Navigate(ResourceStrings.GetString(-1686504819), newWindow: true);
			}
			else
			{
				MyProjectHelper.GetForms().GetMainForm().GetBuyNowMenuItem().PerformClick();
			}
		}

		/// <summary>
		/// The activation control's children exist only once it has loaded, so the name lookup
		/// waits for this event instead of running in the constructor.
		/// </summary>
		private void QlmWebBasicActivationControl1_Load(object sender, EventArgs e)
		{
			populateNControls();
		}
	}
}
