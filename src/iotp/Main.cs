/*
 * Declares the main window's designer-created menus, toolbars, dialogs and status labels, along
 * with the working state the window keeps. The constructor first hooks the resize, load and
 * closing events. It then records the new instance in a shared static list through a weak
 * reference and hands a new drop-down button to SetDropdownButton. Next it resets the search,
 * hash, key, tag and file-list fields, and only then calls InitializeComponent to build the
 * controls. Dispose releases the component container before the base form releases itself.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace iotp
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Main : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes base.Dispose run even if disposing the container throws, so
			// the form's own handle and base resources are still released.
			try {
				// Managed components are touched only when disposing is true. The null check
				// covers a form whose container was never assigned.
				if (disposing && Components != null) {
					Components.Dispose();
				}
			}
			finally {
				// The base form is disposed last, after the container it depends on has been
				// released.
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Container released by Dispose above when it is non-null and the form is being disposed
		/// explicitly.
		/// </summary>
		private System.ComponentModel.IContainer Components;
		//Required by the Windows Form Designer
		private System.Windows.Forms.ToolStripContainer MainContainer;
		private System.Windows.Forms.MenuStrip MenuBar;
		private System.Windows.Forms.PrintDialog PrintDialogBox;
		private System.Windows.Forms.PageSetupDialog PageSetupBox;
		private System.Windows.Forms.PrintPreviewDialog PrintPreviewBox;
		/// <summary>
		/// Print document shared by the print, page setup and preview dialogs declared above.
		/// </summary>
		private System.Drawing.Printing.PrintDocument PrintJob;
		private System.Windows.Forms.ToolStripMenuItem FileMenu;
		private System.Windows.Forms.ToolStripMenuItem NewMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenMenuItem;
		private System.Windows.Forms.ToolStripSeparator FirstSeparator;
		private System.Windows.Forms.ToolStripMenuItem SaveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveAsMenuItem;
		private System.Windows.Forms.ToolStripSeparator SecondSeparator;
		private System.Windows.Forms.ToolStripMenuItem PrintMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PrintPreviewMenuItem;
		private System.Windows.Forms.ToolStripSeparator FourthSeparator;
		private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem EditMenu;
		private System.Windows.Forms.ToolStripMenuItem UndoMenuItem;
		private System.Windows.Forms.ToolStripSeparator FifthSeparator;
		private System.Windows.Forms.ToolStripMenuItem CutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteMenuItem;
		private System.Windows.Forms.ToolStripSeparator EighthSeparator;
		private System.Windows.Forms.ToolStripMenuItem SelectAllMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ToolsMenu;
		private System.Windows.Forms.ToolStripMenuItem EncryptMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DecryptMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HelpMenu;
		private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
		private System.Windows.Forms.ToolStrip TopToolBar;
		private System.Windows.Forms.ToolStripButton EncryptButton;
		private System.Windows.Forms.ToolStripButton DecryptButton;
		private System.Windows.Forms.StatusStrip StatusBar;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
		private System.Windows.Forms.OpenFileDialog OpenFileBox;
		private System.Windows.Forms.SaveFileDialog SaveFileBox;
		private System.Windows.Forms.TabPage HashTab;
		private System.Windows.Forms.TabControl MainTabs;
		private System.Windows.Forms.ToolStripMenuItem PrintSetupMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CloseMenuItem;
		private System.Windows.Forms.ToolStripSeparator TenthSeparator;
		private System.Windows.Forms.ToolStripButton HashCodeButton;
		private System.Windows.Forms.ToolStripButton VerifyButton;
		private System.Windows.Forms.ToolStripMenuItem FindMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyAllMenuItem;
		private System.Windows.Forms.ToolStripSeparator TwelfthSeparator;
		private System.Windows.Forms.ToolStripSeparator EleventhSeparator;
		private System.Windows.Forms.ToolStripMenuItem WordWrapMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FindNextMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ClearMenuItem;
		private System.Windows.Forms.ToolStripMenuItem StripDocumentMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HashCodeMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VerifyHashMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel EncStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel CharsStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel BlankStatusLabel;
		private System.Windows.Forms.ToolStripMenuItem SettingsMenu;
		private System.Windows.Forms.ToolStripMenuItem OptionsMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CopyEncryptedMenuItem;
		private System.Windows.Forms.ToolStripComboBox FormatComboBox;
		private System.Windows.Forms.ToolStripSeparator ThirteenthSeparator;
		private System.Windows.Forms.ToolStripStatusLabel SecondStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel OutputStatusLabel;
		private System.Windows.Forms.ToolStripMenuItem TutorialMenuItem;
		private System.Windows.Forms.ToolStripSeparator FourteenthSeparator;
		private System.Windows.Forms.ToolStripMenuItem OnlineHelpMenuItem;
		private System.Windows.Forms.ToolStrip MainToolBar;
		private System.Windows.Forms.ToolStripButton NewButton;
		private System.Windows.Forms.ToolStripButton OpenButton;
		private System.Windows.Forms.ToolStripButton CloseButton;
		private System.Windows.Forms.ToolStripButton SaveButton;
		private System.Windows.Forms.ToolStripSeparator ToolbarSeparatorTwo;
		private System.Windows.Forms.ToolStripButton PrintButton;
		private System.Windows.Forms.ToolStripButton PreviewButton;
		private System.Windows.Forms.ToolStripButton PrintSetupButton;
		private System.Windows.Forms.ToolStripSeparator SixthSeparator;
		private System.Windows.Forms.ToolStripButton UndoButton;
		private System.Windows.Forms.ToolStripButton CutButton;
		private System.Windows.Forms.ToolStripButton CopyButton;
		private System.Windows.Forms.ToolStripButton CopyEncryptedButton;
		private System.Windows.Forms.ToolStripButton StripButton;
		private System.Windows.Forms.ToolStripButton PasteButton;
		private System.Windows.Forms.ToolStripButton DeleteButton;
		private System.Windows.Forms.ToolStripSeparator SeventhSeparator;
		private System.Windows.Forms.ToolStripButton FontButton;
		private System.Windows.Forms.ToolStripSeparator ThirdSeparator;
		private System.Windows.Forms.ToolStripButton FindButton;
		private System.Windows.Forms.ToolStripMenuItem RegisterMenuItem;
		private System.Windows.Forms.ToolStripSeparator NinthSeparator;
		private System.Windows.Forms.ToolStripMenuItem HomePageMenuItem;
		private System.Windows.Forms.ToolStripMenuItem BuyNowMenuItem;
		private System.Windows.Forms.ToolStripSeparator FifteenthSeparator;
		private System.Windows.Forms.ToolStripDropDownButton DropdownButton;
		
		/// <summary>
		/// Set to null by the constructor, so readers must allow for no current search.
		/// </summary>
		internal Find CurrentSearch;
		/// <summary>
		/// Starts as an empty string rather than null, so string operations on it are valid from
		/// construction on.
		/// </summary>
		internal string SavedText;
		internal string ResultText;
		/// <summary>
		/// Starts as null, not as an empty array, so code reading it must check for null before
		/// using its length.
		/// </summary>
		internal byte[] HashBytes;
		private string CipherKey;
		/// <summary>
		/// Not assigned by the constructor, so it keeps the default null until set.
		/// </summary>
		private string InputText;
		/// <summary>
		/// The constructor leaves this null, so it refers to no text box until one is assigned.
		/// </summary>
		internal TextBox ActiveTextBox;
		/// <summary>
		/// Both lists are created empty in the constructor, so callers can add to them without a
		/// null check.
		/// </summary>
		private List<string> RecentFiles;
		private List<string> ExcludedFileNames;
		internal string CipherBeginTag;
		internal string CipherEndTag;
		internal string PlainBeginTag;
		internal string PlainEndTag;
		internal string KeyText;
		/// <summary>
		/// Not assigned by the constructor, so it starts false by default.
		/// </summary>
		private bool IsDirty;
		private bool IsResizing;
		/// <summary>
		/// The offsets are 16-bit values, limited to -32768 through 32767, and start at zero.
		/// </summary>
		private short OffsetX;
		private short OffsetY;
		
		// Used to track the open forms.
		private static System.Collections.Generic.List<WeakReference> ActiveInstances = new System.Collections.Generic.List<WeakReference>();
		
		/// <summary>
		/// Wires events and registers the instance before InitializeComponent. The fields set here
		/// therefore already hold their starting values when the designer code and any events it
		/// raises run.
		/// </summary>
		public Main()
		{
			// These handlers are attached before InitializeComponent. Any Resize raised while
			// InitializeComponent sets the form's size will therefore reach HandleResizeLayout
			// before every control field has been created.
			ResizeEnd += new System.EventHandler(HandleResizeEnd);
			Resize += new System.EventHandler(HandleResizeLayout);
			ResizeBegin += new System.EventHandler(HandleResizeBegin);
			Load += new System.EventHandler(HandleFormLoad);
			FormClosing += new System.Windows.Forms.FormClosingEventHandler(HandleFormClosing);
			// The list is static and shared by every instance, so additions are locked. A
			// WeakReference lets a closed form be garbage-collected even though its entry stays in
			// the list.
			lock (ActiveInstances) {
				ActiveInstances.Add(new WeakReference(this));
			}
			// Runs before InitializeComponent, so every designer-created control field is still
			// null at this point.
			SetDropdownButton(new ToolStripDropDownButton());
			CurrentSearch = null;
			SavedText = "";
			ResultText = "";
			HashBytes = null;
			// The key and the four tag strings start empty rather than null.
			CipherKey = "";
			RecentFiles = new List<string>();
			ExcludedFileNames = new List<string>();
			CipherBeginTag = "";
			CipherEndTag = "";
			PlainBeginTag = "";
			PlainEndTag = "";
			KeyText = "";
			// Matches the default value of false; it marks that no resize is in progress when the
			// form is first shown.
			IsResizing = false;
			// Called last, after the state fields are set. Code placed above this line must not
			// use the designer control fields, because they do not exist until this call creates
			// them.
			InitializeComponent();
		}
	}
}
