/*
 * Implements a find-and-replace dialog over a TextBox, editor, which the caller must assign before
 * the form loads. Button clicks store the typed terms in history lists kept on Utilities and then
 * call FindNext. FindNext searches downward or upward from stpFind through FindPosition, selects
 * the match, and wraps once to the other end of the text when nothing is found. The fields
 * stpFind, lastFind, primaryLocation and hasSearched carry the search position between calls.
 * FindStart resets them to the caret whenever the caret moves or the term or options change, and
 * replace-all reuses the same loop to replace matches in turn and report a count.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BlueActivity.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace iotp
{
    [DesignerGenerated()]
    public class Find : Form
    {
        private GroupBox withEventsField_GroupBox1;
        private CheckBox withEventsField_chkWholeWord;
        private RadioButton withEventsField_rdbDown;
        private RadioButton withEventsField_rdbUp;
        private CheckBox withEventsField_chkCase;
        private Label withEventsField_Label2;
        private Label withEventsField_Label1;
        private ToolStrip withEventsField_ToolStrip1;
        private ToolStripButton withEventsField_tstFind;
        private ToolStripButton withEventsField_tstReplace;
        private ComboBox withEventsField_cmbReplace;
        private ComboBox withEventsField_cmbText;
        private Button withEventsField_btnFind;
        private Button withEventsField_btnReplace;
        private Button withEventsField_btnReplaceAll;
        private GradientPanel withEventsField_AlphaGradientPanel1;
        private ColorWithAlpha withEventsField_ColorWithAlpha1;
        private ColorWithAlpha withEventsField_ColorWithAlpha2;

        /// <summary>
        /// The TextBox that is searched and edited. Find_Load, FindStart and FindNext all read it,
        /// so it must be set before the dialog is shown.
        /// </summary>
        internal TextBox editor;
        /// <summary>
        /// Set when a pass finds nothing and wraps to the other end. While it is set, FindNext
        /// treats reaching lastFind again as the end of a full cycle through the text.
        /// </summary>
        private bool hasSearched = false;
        /// <summary>
        /// Origin of the current search cycle, used for wrap detection. Find_Load sets it to -1 so
        /// that the first FindNext restarts at the caret.
        /// </summary>
        private int lastFind = 0;
        /// <summary>
        /// 0-based index where the next search begins. Going down, the text from here to the end is
        /// searched; going up, only the text before it.
        /// </summary>
        private int stpFind = 0;
        /// <summary>
        /// Caret position recorded by FindStart and after each match. If the caret differs on the
        /// next FindNext, the search restarts from the caret.
        /// </summary>
        private int primaryLocation = 0;
        /// <summary>
        /// Stays false while InitializeComponent checks the Down radio, so that change does not
        /// move stpFind. Find_Load sets it to true and nothing here clears it.
        /// </summary>
        private bool cbIsLoading = false;
        /// <summary>
        /// Set only by the Replace All button and cleared by Find and Replace. It switches FindNext
        /// into its replace-every-match mode.
        /// </summary>
        private bool toReplaceAll = false;

        public Find()
        {
            // These handlers are attached before InitializeComponent runs. The control events are
            // wired inside InitializeComponent by the Set... methods.
            FormClosing += Find_Closing;
            Load += Find_Load;
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SetOptionsGroup(new GroupBox());
            SetWholeWordCheckBox(new CheckBox());
            SetSearchDownRadio(new RadioButton());
            SetSearchUpRadio(new RadioButton());
            SetMatchCaseCheckBox(new CheckBox());
            SetReplaceLabel(new Label());
            SetFindLabel(new Label());
            SetActionStrip(new ToolStrip());
            SetCollapseButton(new ToolStripButton());
            SetExpandButton(new ToolStripButton());
            SetReplaceCombo(new ComboBox());
            SetFindCombo(new ComboBox());
            SetFindButton(new Button());
            SetReplaceButton(new Button());
            SetReplaceAllButton(new Button());
            SetGradientPanel(new GradientPanel());
            SetTopColor(new ColorWithAlpha());
            SetBottomColor(new ColorWithAlpha());
            GetOptionsGroup().SuspendLayout();
            GetActionStrip().SuspendLayout();
            GetGradientPanel().SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GetOptionsGroup().BackColor = Color.Transparent;
            GetOptionsGroup().Controls.Add(GetWholeWordCheckBox());
            GetOptionsGroup().Controls.Add(GetSearchDownRadio());
            GetOptionsGroup().Controls.Add(GetSearchUpRadio());
            GetOptionsGroup().Controls.Add(GetMatchCaseCheckBox());
            GetOptionsGroup().Location = new Point(10, 94);
            GetOptionsGroup().Name = "GroupBox1";
            GetOptionsGroup().Size = new Size(319, 63);
            GetOptionsGroup().TabIndex = 19;
            GetOptionsGroup().TabStop = false;
            GetOptionsGroup().Text = "Options";
            // 
            // chkWholeWord
            // 
            GetWholeWordCheckBox().AutoSize = true;
            GetWholeWordCheckBox().Location = new Point(6, 40);
            GetWholeWordCheckBox().Name = "chkWholeWord";
            GetWholeWordCheckBox().Size = new Size(135, 17);
            GetWholeWordCheckBox().TabIndex = 8;
            GetWholeWordCheckBox().Text = "Match whole words only";
            GetWholeWordCheckBox().UseVisualStyleBackColor = true;
            // 
            // rdbDown
            // 
            GetSearchDownRadio().AutoSize = true;
            GetSearchDownRadio().Checked = true;
            GetSearchDownRadio().Location = new Point(256, 40);
            GetSearchDownRadio().Name = "rdbDown";
            GetSearchDownRadio().Size = new Size(53, 17);
            GetSearchDownRadio().TabIndex = 7;
            GetSearchDownRadio().TabStop = true;
            GetSearchDownRadio().Text = "Down";
            GetSearchDownRadio().UseVisualStyleBackColor = true;
            // 
            // rdbUp
            // 
            GetSearchUpRadio().AutoSize = true;
            GetSearchUpRadio().Location = new Point(256, 17);
            GetSearchUpRadio().Name = "rdbUp";
            GetSearchUpRadio().Size = new Size(39, 17);
            GetSearchUpRadio().TabIndex = 6;
            GetSearchUpRadio().TabStop = true;
            GetSearchUpRadio().Text = "Up";
            GetSearchUpRadio().UseVisualStyleBackColor = true;
            // 
            // chkCase
            // 
            GetMatchCaseCheckBox().AutoSize = true;
            GetMatchCaseCheckBox().Location = new Point(6, 19);
            GetMatchCaseCheckBox().Name = "chkCase";
            GetMatchCaseCheckBox().Size = new Size(82, 17);
            GetMatchCaseCheckBox().TabIndex = 5;
            GetMatchCaseCheckBox().Text = "Match case";
            GetMatchCaseCheckBox().UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            GetReplaceLabel().AutoSize = true;
            GetReplaceLabel().Location = new Point(7, 66);
            GetReplaceLabel().Name = "Label2";
            GetReplaceLabel().Size = new Size(72, 13);
            GetReplaceLabel().TabIndex = 18;
            GetReplaceLabel().Text = "Replace With:";
            // 
            // Label1
            // 
            GetFindLabel().AutoSize = true;
            GetFindLabel().Location = new Point(7, 39);
            GetFindLabel().Name = "Label1";
            GetFindLabel().Size = new Size(66, 13);
            GetFindLabel().TabIndex = 16;
            GetFindLabel().Text = "Find What : ";
            // 
            // ToolStrip1
            // 
            GetActionStrip().GripStyle = ToolStripGripStyle.Hidden;
            GetActionStrip().Items.AddRange(new ToolStripItem[] { GetCollapseButton(), GetExpandButton() });
            GetActionStrip().Location = new Point(0, 0);
            GetActionStrip().Name = "ToolStrip1";
            GetActionStrip().Size = new Size(339, 25);
            GetActionStrip().TabIndex = 13;
            GetActionStrip().Text = "ToolStrip1";
            // 
            // tstFind
            // 
            GetCollapseButton().Image = ImageResources.GetFindImage();
            GetCollapseButton().ImageTransparentColor = Color.Magenta;
            GetCollapseButton().Margin = new Padding(5, 1, 0, 2);
            GetCollapseButton().Name = "tstFind";
            GetCollapseButton().Size = new Size(47, 22);
            GetCollapseButton().Text = "Find";
            // 
            // tstReplace
            // 
            GetExpandButton().Image = ImageResources.GetExpandImage();
            GetExpandButton().ImageTransparentColor = Color.Magenta;
            GetExpandButton().Name = "tstReplace";
            GetExpandButton().Size = new Size(65, 22);
            GetExpandButton().Text = "Replace";
            // 
            // cmbReplace
            // 
            GetReplaceCombo().FormattingEnabled = true;
            GetReplaceCombo().Location = new Point(89, 67);
            GetReplaceCombo().Name = "cmbReplace";
            GetReplaceCombo().Size = new Size(244, 21);
            GetReplaceCombo().TabIndex = 15;
            // 
            // cmbText
            // 
            GetFindCombo().FormattingEnabled = true;
            GetFindCombo().Location = new Point(89, 40);
            GetFindCombo().Name = "cmbText";
            GetFindCombo().Size = new Size(244, 21);
            GetFindCombo().TabIndex = 14;
            // 
            // btnFind
            // 
            GetFindButton().Location = new Point(125, 164);
            GetFindButton().Name = "btnFind";
            GetFindButton().Size = new Size(99, 23);
            GetFindButton().TabIndex = 20;
            GetFindButton().Text = "Find";
            GetFindButton().UseVisualStyleBackColor = true;
            // 
            // btnReplace
            // 
            GetReplaceButton().Location = new Point(230, 164);
            GetReplaceButton().Name = "btnReplace";
            GetReplaceButton().Size = new Size(99, 23);
            GetReplaceButton().TabIndex = 21;
            GetReplaceButton().Text = "Replace";
            GetReplaceButton().UseVisualStyleBackColor = true;
            // 
            // btnReplaceAll
            // 
            GetReplaceAllButton().Location = new Point(230, 193);
            GetReplaceAllButton().Name = "btnReplaceAll";
            GetReplaceAllButton().Size = new Size(99, 23);
            GetReplaceAllButton().TabIndex = 22;
            GetReplaceAllButton().Text = "Replace All";
            GetReplaceAllButton().UseVisualStyleBackColor = true;
            // 
            // AlphaGradientPanel1
            // 
            GetGradientPanel().Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GetGradientPanel().BackColor = Color.Transparent;
            GetGradientPanel().SetShowBorder(true);
            GetGradientPanel().SetBorderColor(SystemColors.ActiveBorder);
            GetGradientPanel().GetColorStops().Add(GetTopColor());
            GetGradientPanel().GetColorStops().Add(GetBottomColor());
            GetGradientPanel().SetPadding(new Padding(0));
            GetGradientPanel().Controls.Add(GetReplaceAllButton());
            GetGradientPanel().Controls.Add(GetFindButton());
            GetGradientPanel().Controls.Add(GetReplaceButton());
            GetGradientPanel().Controls.Add(GetReplaceLabel());
            GetGradientPanel().Controls.Add(GetOptionsGroup());
            GetGradientPanel().Controls.Add(GetFindLabel());
            GetGradientPanel().Controls.Add(GetActionStrip());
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
            GetGradientPanel().SetImageAlignment(DockPosition.Center);
            GetGradientPanel().SetImageSize(new Size(48, 48));
            GetGradientPanel().Location = new Point(4, 4);
            GetGradientPanel().Name = "AlphaGradientPanel1";
            GetGradientPanel().SetRounded(true);
            GetGradientPanel().Size = new Size(339, 226);
            GetGradientPanel().TabIndex = 23;
            // 
            // ColorWithAlpha1
            // 
            GetTopColor().SetAlpha(255);
            GetTopColor().SetColor(SystemColors.InactiveCaptionText);
            GetTopColor().SetParent(GetGradientPanel());
            // 
            // ColorWithAlpha2
            // 
            GetBottomColor().SetAlpha(255);
            GetBottomColor().SetColor(SystemColors.GradientInactiveCaption);
            GetBottomColor().SetParent(GetGradientPanel());
            // 
            // Find
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.InactiveCaption;
            ClientSize = new Size(347, 234);
            Controls.Add(GetReplaceCombo());
            Controls.Add(GetFindCombo());
            Controls.Add(GetGradientPanel());
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Find";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Find";
            GetOptionsGroup().ResumeLayout(false);
            GetOptionsGroup().PerformLayout();
            GetActionStrip().ResumeLayout(false);
            GetActionStrip().PerformLayout();
            GetGradientPanel().ResumeLayout(false);
            GetGradientPanel().PerformLayout();
            ResumeLayout(false);
        }

        [DebuggerNonUserCode()]
        internal virtual GroupBox GetOptionsGroup()
        {
            return withEventsField_GroupBox1;
        }

        /// <summary>
        /// Setters are Synchronized, so each one holds a lock on this form while it swaps the
        /// stored control.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetOptionsGroup(GroupBox value)
        {
            withEventsField_GroupBox1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox GetWholeWordCheckBox()
        {
            return withEventsField_chkWholeWord;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetWholeWordCheckBox(CheckBox value)
        {
            // Detaching the handler from the old control before storing the new one keeps a
            // replaced control from still calling into this form. It also prevents a control set
            // twice from firing its handler twice.
            EventHandler handler = chkWholeWord_CheckedChanged;
            if (withEventsField_chkWholeWord != null)
            {
                withEventsField_chkWholeWord.CheckedChanged -= handler;
            }

            withEventsField_chkWholeWord = value;
            if (withEventsField_chkWholeWord != null)
            {
                withEventsField_chkWholeWord.CheckedChanged += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual RadioButton GetSearchDownRadio()
        {
            return withEventsField_rdbDown;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetSearchDownRadio(RadioButton value)
        {
            EventHandler handler = rdbDown_CheckedChanged;
            if (withEventsField_rdbDown != null)
            {
                withEventsField_rdbDown.CheckedChanged -= handler;
            }

            withEventsField_rdbDown = value;
            if (withEventsField_rdbDown != null)
            {
                withEventsField_rdbDown.CheckedChanged += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual RadioButton GetSearchUpRadio()
        {
            return withEventsField_rdbUp;
        }

        /// <summary>
        /// No handler is wired here. Both radios sit in the same group box, so checking Up unchecks
        /// Down, and rdbDown_CheckedChanged sees every change of direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetSearchUpRadio(RadioButton value)
        {
            withEventsField_rdbUp = value;
        }

        [DebuggerNonUserCode()]
        internal virtual CheckBox GetMatchCaseCheckBox()
        {
            return withEventsField_chkCase;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetMatchCaseCheckBox(CheckBox value)
        {
            EventHandler handler = chkCase_CheckedChanged;
            if (withEventsField_chkCase != null)
            {
                withEventsField_chkCase.CheckedChanged -= handler;
            }

            withEventsField_chkCase = value;
            if (withEventsField_chkCase != null)
            {
                withEventsField_chkCase.CheckedChanged += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual Label GetReplaceLabel()
        {
            return withEventsField_Label2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetReplaceLabel(Label value)
        {
            withEventsField_Label2 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual Label GetFindLabel()
        {
            return withEventsField_Label1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetFindLabel(Label value)
        {
            withEventsField_Label1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ToolStrip GetActionStrip()
        {
            return withEventsField_ToolStrip1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetActionStrip(ToolStrip value)
        {
            withEventsField_ToolStrip1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ToolStripButton GetCollapseButton()
        {
            return withEventsField_tstFind;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetCollapseButton(ToolStripButton value)
        {
            // Clicking the toolstrip "Find" button collapses the dialog to its find-only layout.
            EventHandler handler = tstFind_Click;
            if (withEventsField_tstFind != null)
            {
                withEventsField_tstFind.Click -= handler;
            }

            withEventsField_tstFind = value;
            if (withEventsField_tstFind != null)
            {
                withEventsField_tstFind.Click += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual ToolStripButton GetExpandButton()
        {
            return withEventsField_tstReplace;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetExpandButton(ToolStripButton value)
        {
            // Clicking the toolstrip "Replace" button expands the dialog to show the replace
            // controls.
            EventHandler handler = tstReplace_Click;
            if (withEventsField_tstReplace != null)
            {
                withEventsField_tstReplace.Click -= handler;
            }

            withEventsField_tstReplace = value;
            if (withEventsField_tstReplace != null)
            {
                withEventsField_tstReplace.Click += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual ComboBox GetReplaceCombo()
        {
            return withEventsField_cmbReplace;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetReplaceCombo(ComboBox value)
        {
            withEventsField_cmbReplace = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ComboBox GetFindCombo()
        {
            return withEventsField_cmbText;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetFindCombo(ComboBox value)
        {
            // Every edit of the search term fires this handler, which resets the search position
            // to the caret.
            EventHandler handler = cmbText_TextChanged;
            if (withEventsField_cmbText != null)
            {
                withEventsField_cmbText.TextChanged -= handler;
            }

            withEventsField_cmbText = value;
            if (withEventsField_cmbText != null)
            {
                withEventsField_cmbText.TextChanged += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual Button GetFindButton()
        {
            return withEventsField_btnFind;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetFindButton(Button value)
        {
            EventHandler handler = btnFind_Click;
            if (withEventsField_btnFind != null)
            {
                withEventsField_btnFind.Click -= handler;
            }

            withEventsField_btnFind = value;
            if (withEventsField_btnFind != null)
            {
                withEventsField_btnFind.Click += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual Button GetReplaceButton()
        {
            return withEventsField_btnReplace;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetReplaceButton(Button value)
        {
            EventHandler handler = btnReplace_Click;
            if (withEventsField_btnReplace != null)
            {
                withEventsField_btnReplace.Click -= handler;
            }

            withEventsField_btnReplace = value;
            if (withEventsField_btnReplace != null)
            {
                withEventsField_btnReplace.Click += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual Button GetReplaceAllButton()
        {
            return withEventsField_btnReplaceAll;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetReplaceAllButton(Button value)
        {
            EventHandler handler = btnReplaceAll_Click;
            if (withEventsField_btnReplaceAll != null)
            {
                withEventsField_btnReplaceAll.Click -= handler;
            }

            withEventsField_btnReplaceAll = value;
            if (withEventsField_btnReplaceAll != null)
            {
                withEventsField_btnReplaceAll.Click += handler;
            }
        }

        [DebuggerNonUserCode()]
        internal virtual GradientPanel GetGradientPanel()
        {
            return withEventsField_AlphaGradientPanel1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetGradientPanel(GradientPanel value)
        {
            withEventsField_AlphaGradientPanel1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ColorWithAlpha GetTopColor()
        {
            return withEventsField_ColorWithAlpha1;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetTopColor(ColorWithAlpha value)
        {
            withEventsField_ColorWithAlpha1 = value;
        }

        [DebuggerNonUserCode()]
        internal virtual ColorWithAlpha GetBottomColor()
        {
            return withEventsField_ColorWithAlpha2;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode()]
        internal virtual void SetBottomColor(ColorWithAlpha value)
        {
            withEventsField_ColorWithAlpha2 = value;
        }

        // Reused routine to find the text in the control.
        internal void FindNext()
        {
            // Restarts from the caret unless the caret is still where the last match began and
            // lastFind is not the -1 that Find_Load sets. Only when both hold does the search
            // continue from stpFind.
            if (!(lastFind != -1 && primaryLocation == editor.SelectionStart))
            {
                this.FindStart();
            }

            // Counts the matches reached in replace-all mode.
            int nCountReplaced = 0;
            // The loop runs at most two passes, i = 0 and 1, which allows one wrap to the other
            // end of the text. Replace-all resets i after each match so that the loop keeps going.
            var loopTo = (byte)1;
            byte i;
            for (i = 0; i <= loopTo; i++)
            {
                // String.Substring throws when the start index is past the end. Breaking here also
                // leaves i below 2, so no not-found message is shown.
                if (this.stpFind > editor.Text.Length)
                {

                    break;
                }

                int iFPos;
                if (GetSearchDownRadio().Checked)
                {
                    iFPos = this.FindPosition(editor.Text.Substring(this.stpFind), GetFindCombo().Text);
                    // FindPosition returns a 1-based position, or 0 when there is no match. A
                    // remaining slice shorter than the search term is also treated as no match.
                    if (editor.Text.Substring(this.stpFind).Length < GetFindCombo().Text.Length)
                        iFPos = 0;
                }
                else
                {
                    // Going up, the slice always starts at index 0, so the 1-based result from
                    // InStrRev is also the match position in the whole text.
                    iFPos = this.FindPosition(editor.Text.Substring(0, this.stpFind), GetFindCombo().Text);
                    if (editor.Text.Substring(0, this.stpFind).Length < GetFindCombo().Text.Length)
                        iFPos = 0;
                }

                // On a miss, the search wraps to the start when going down, or to the end when
                // going up, and hasSearched records the wrap.
                if (iFPos == 0)
                {
                    if (GetSearchDownRadio().Checked)
                        stpFind = 0;
                    else
                    {
                        stpFind = editor.Text.Length;
                    }

                    hasSearched = true;
                }
                else
                {
                    // After a wrap, the cycle counts as complete once a match starts at or past
                    // lastFind going down, or ends at or before lastFind going up. iFPos - 1 +
                    // stpFind is the 0-based absolute start; for example, with stpFind 0 and iFPos
                    // 3 the start is 2. The button text resets, but the match is still selected
                    // below.
                    if (GetSearchDownRadio().Checked)
                    {
                        if (hasSearched && checked(iFPos + stpFind - 1) >= lastFind)
                        {
                            if (toReplaceAll && nCountReplaced == 0)
                                MessageBox.Show("No matches found to replace all with.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            GetFindButton().Text = "Find";
                            hasSearched = false;
                        }
                    }
                    else if (hasSearched && checked(iFPos - 1 + GetFindCombo().Text.Length) <= lastFind)
                    {
                        if (toReplaceAll && nCountReplaced == 0)
                            MessageBox.Show("No matches found to replace all with.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        GetFindButton().Text = "Find";
                        hasSearched = false;
                    }

                    // This is a checked cast, so a search term longer than 32767 characters throws
                    // OverflowException.
                    var matchLength = checked((short)GetFindCombo().Text.Length);
                    int matchStart;
                    // Going down, the slice began at stpFind, so that offset is added back. For
                    // example, with text "a cat sat", stpFind 2, term "cat" and iFPos 1,
                    // matchStart is 2.
                    if (GetSearchDownRadio().Checked)
                        matchStart = checked(stpFind + iFPos - 1);
                    else
                    {
                        matchStart = checked(iFPos - 1);
                    }

                    editor.Select(matchStart, matchLength);
                    editor.ScrollToCaret();
                    editor.Focus();
                    // The next start goes past the match when moving down, or to the match start
                    // when moving up. Either way the same match is excluded next time. For
                    // example, the term "at" in "a cat sat" from stpFind 9 upward gives iFPos 8,
                    // matchStart 7 and a new stpFind of 7.
                    if (GetSearchDownRadio().Checked)
                        stpFind = checked(matchStart + matchLength);
                    else
                    {
                        stpFind = matchStart;
                    }

                    GetFindButton().Text = "Find Next";
                    // Recording the caret here lets the next FindNext continue from stpFind
                    // instead of resetting.
                    primaryLocation = editor.SelectionStart;
                    if (toReplaceAll)
                    {
                        // Replace-all replaces only when the selection equals the trimmed search
                        // term, compared with or without case to match the checkbox. The search
                        // then goes on right after the replacement (down) or before it (up).
                        if (GetMatchCaseCheckBox().Checked)
                        {
                            if (Operators.CompareString(editor.SelectedText.Trim(), GetFindCombo().Text.Trim(), false) == 0)
                            {
                                editor.SelectedText = GetReplaceCombo().Text.Trim();
                                // The replacement changes the text length, so the start is
                                // recomputed from the trimmed replacement. For example, replacing
                                // "cat" at 2 with "big dog" gives a stpFind of 9. Going up, the
                                // earlier text is unchanged, so stpFind stays at matchStart.
                                if (GetSearchDownRadio().Checked) stpFind = checked(matchStart + GetReplaceCombo().Text.Trim().Length);
                            }
                        }
                        else if (Operators.CompareString(editor.SelectedText.Trim().ToLower(), GetFindCombo().Text.Trim().ToLower(), false) == 0)
                        {
                            editor.SelectedText = GetReplaceCombo().Text.Trim();
                            if (GetSearchDownRadio().Checked) stpFind = checked(matchStart + GetReplaceCombo().Text.Trim().Length);
                        }

                        // Setting i to 0 lets the for increment bring it back to 1. The loop
                        // therefore continues while matches keep coming, and the first miss after
                        // a replacement ends it with i at 2.
                        nCountReplaced = checked(nCountReplaced + 1);
                        i = 0;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // Replace-all ends with a summary of the count and clears the wrap state for the next
            // run.
            if (toReplaceAll && nCountReplaced != 0)
            {
                GetFindButton().Text = "Find";
                MessageBox.Show(nCountReplaced.ToString() + Strings.Space(1) + "matches found and replaced.", MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                hasSearched = false;
            }
            else if (i == 2)
            {
                {
                    // Reached only when both passes, before and after the wrap, ran without a
                    // break, so i counted up to 2.
                    MessageBox.Show(ResourceStrings.GetString(-1686513689), MyProjectHelper.GetComputer().Info.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    hasSearched = false;
                }
            }
        }
        // Help function
        private int FindPosition(string strSearch, string pattern)
        {
            // Returns a 1-based position of the match in strSearch, or 0 when there is none. Case
            // is ignored by lowering both strings, and the pattern is trimmed only in that case.
            if (!GetMatchCaseCheckBox().Checked)
            {
                strSearch = strSearch.ToLower();
                pattern = pattern.Trim().ToLower();
            }

            int tempPos = 0;
            // For whole words, only a single space counts as a boundary. A word followed by
            // punctuation or a line break is therefore not matched.
            if (GetWholeWordCheckBox().Checked)
            {
                // Going down, the checks run in order: the slice starting with the word, then the
                // first " word ", then the slice ending with it, so the earliest occurrence wins.
                // Going up, the order is reversed so the latest wins. Adding 1 skips the leading
                // space; in "a cat sat", " cat " is at 2, so "cat" is reported at 3.
                if (strSearch.Contains(pattern))
                {
                    // A slice that is exactly the pattern is a whole word with no spaces around
                    // it.
                    if (Operators.CompareString(strSearch, pattern, false) == 0)
                    {
                        if (GetSearchDownRadio().Checked)
                            tempPos = Strings.InStr(strSearch, pattern, CompareMethod.Binary);
                        else
                        {
                            tempPos = Strings.InStrRev(strSearch, pattern, -1, CompareMethod.Binary);
                        }
                    }
                    else if (GetSearchDownRadio().Checked)
                    {
                        if (strSearch.StartsWith(pattern + Strings.Space(1)))
                            tempPos = Strings.InStr(strSearch, (pattern + Strings.Space(1)), CompareMethod.Binary);
                        else if (strSearch.Contains(Strings.Space(1) + pattern + Strings.Space(1)))
                            tempPos = checked(Strings.InStr(strSearch, (Strings.Space(1) + pattern + Strings.Space(1)), CompareMethod.Binary) + 1);
                        else if (strSearch.EndsWith(Strings.Space(1) + pattern))
                            tempPos = checked(Strings.InStrRev(strSearch, (Strings.Space(1) + pattern), -1, CompareMethod.Binary) + 1);
                    }
                    else if (strSearch.EndsWith(Strings.Space(1) + pattern))
                        tempPos = checked(Strings.InStrRev(strSearch, (Strings.Space(1) + pattern), -1, CompareMethod.Binary) + 1);
                    else if (strSearch.Contains(Strings.Space(1) + pattern + Strings.Space(1)))
                        tempPos = checked(Strings.InStrRev(strSearch, (Strings.Space(1) + pattern + Strings.Space(1)), -1, CompareMethod.Binary) + 1);
                    else if (strSearch.StartsWith(pattern + Strings.Space(1)))
                        tempPos = Strings.InStr(strSearch, (pattern + Strings.Space(1)), CompareMethod.Binary);
                }
            }
            else if (GetSearchDownRadio().Checked)
                tempPos = Strings.InStr(strSearch, pattern, CompareMethod.Binary);
            else
            {
                // Without the whole-word option, a plain ordinal search is used. InStr gives the
                // first occurrence for down, InStrRev gives the last for up, and both return 0
                // when the pattern is absent.
                tempPos = Strings.InStrRev(strSearch, pattern, -1, CompareMethod.Binary);
            }

            return tempPos;
        }

        // Expands the find and replace dilgog
        private void tstReplace_Click(object eventSender, EventArgs eventArgs)
        {
            // These sizes and positions restore the expanded layout that InitializeComponent
            // builds.
            Height = 266;
            GetOptionsGroup().Top = 94;
            GetFindButton().Top = 164;
            GetFindButton().Left = 125;
            GetReplaceButton().Visible = true;
            GetReplaceAllButton().Visible = true;
            GetReplaceLabel().Visible = true;
            GetReplaceCombo().Visible = true;
        }
        private void tstFind_Click(object sender, EventArgs e)
        {
            CollapseForm();
        }

        internal void CollapseForm()
        {
            // This is internal, so other forms can open the dialog in its find-only layout. It
            // hides the replace controls and moves the Find button up beside the options.
            Height = 207;
            GetOptionsGroup().Top = 64;
            GetFindButton().Top = 133;
            GetFindButton().Left = 230;
            GetReplaceButton().Visible = false;
            GetReplaceAllButton().Visible = false;
            GetReplaceLabel().Visible = false;
            GetReplaceCombo().Visible = false;
        }

        // Clears the main form's reference to this dialog
        private void Find_Closing(object eventSender, FormClosingEventArgs eventArgs)
        {
            // Clears the main form's reference to this closing dialog so that it no longer refers
            // to it.
            MyProjectHelper.GetForms().GetMainForm().CurrentSearch = null;
        }

        // Adds the previously used find and replace strings to the combos and moves the caret to the start.
        private void Find_Load(object eventSender, EventArgs eventArgs)
        {
            // Setting -1 makes the first FindNext call FindStart, which starts from the caret.
            lastFind = -1;
            GetFindCombo().Select();
            // From now on, changes of direction adjust stpFind in rdbDown_CheckedChanged.
            cbIsLoading = true;
            // The history lists are static on Utilities, so terms saved by one dialog appear in
            // the next one opened.
            if (Utilities.controlList.Count > 0)
            {
                for (short i = 0, loopTo = (short)(Utilities.controlList.Count - 1); i <= loopTo; i++)
                    GetFindCombo().Items.Add(Utilities.controlList[i]);
            }

            if (Utilities.savedList.Count > 0)
            {
                for (short k = 0, loopTo = (short)(Utilities.savedList.Count - 1); k <= loopTo; k++)
                    GetReplaceCombo().Items.Add(Utilities.savedList[k]);
            }

            // Together with lastFind being -1, this makes the first search start at the beginning
            // of the text.
            editor.SelectionStart = 0;
        }

        // Moves the search start past the current match when the direction changes.
        private void rdbDown_CheckedChanged(object sender, EventArgs e)
        {
            // Moves stpFind across the current match so the new direction does not find it again.
            // For example, after "cat" is found at 2 going down, stpFind is 5, and switching to Up
            // sets it to 2, so only the text before the match is searched. Switching back to Down
            // moves 2 to 5.
            if (cbIsLoading)
            {
                short length = checked((short)GetFindCombo().Text.Trim().Length);
                if (GetSearchDownRadio().Checked)
                {
                    // When stepping forward would pass the last index, stpFind wraps to 0. When
                    // stepping back would go below 0, it wraps to the text end.
                    if (checked(stpFind + length <= editor.Text.Length - 1))
                        stpFind = checked(stpFind + length);
                    else
                    {
                        stpFind = 0;
                    }
                }
                else if (checked(stpFind - length) >= 0)
                    stpFind = checked(stpFind - length);
                else
                {
                    stpFind = editor.Text.Length;
                }

                // Making the new position the wrap origin means the next cycle is measured from
                // here.
                lastFind = stpFind;
            }
        }

        /// <summary>
        /// Case, whole-word and term changes all discard the current position and restart at the
        /// caret.
        /// </summary>
        private void chkCase_CheckedChanged(object sender, EventArgs e)
        {
            FindStart();
        }

        private void chkWholeWord_CheckedChanged(object sender, EventArgs e)
        {
            FindStart();
        }

        private void cmbText_TextChanged(object sender, EventArgs e)
        {
            FindStart();
        }

        // Starts the search at the caret.
        private void FindStart()
        {
            // The caret becomes the start of the next search and the point that closes a wrapped
            // cycle.
            primaryLocation = editor.SelectionStart;
            lastFind = primaryLocation;
            stpFind = primaryLocation;
        }

        // add find text to combo
        private void btnFind_Click(object eventSender, EventArgs eventArgs)
        {
            // Saves a new term into the shared history and the combo list before searching.
            // Repeated terms are skipped.
            toReplaceAll = false;
            if (!Utilities.controlList.Contains(GetFindCombo().Text))
            {
                Utilities.controlList.Add(GetFindCombo().Text);
                GetFindCombo().Items.Add(GetFindCombo().Text);
            }

            FindNext();
        }

        // Add replace text to combo
        private void btnReplace_Click(object eventSender, EventArgs eventArgs)
        {
            toReplaceAll = false;
            if (!Utilities.savedList.Contains(GetReplaceCombo().Text))
            {
                Utilities.savedList.Add(GetReplaceCombo().Text);
                GetReplaceCombo().Items.Add(GetReplaceCombo().Text);
            }

            // Replaces the current selection only if it equals the trimmed term, compared with or
            // without case according to the checkbox, and then searches on. If the replacement
            // moved the caret away from the last match start, FindNext restarts from the caret.
            if (GetMatchCaseCheckBox().Checked)
            {
                if (Operators.CompareString(editor.SelectedText.Trim(), GetFindCombo().Text.Trim(), false) == 0)
                    editor.SelectedText = GetReplaceCombo().Text.Trim();
            }
            else if (Operators.CompareString(editor.SelectedText.Trim().ToLower(), GetFindCombo().Text.Trim().ToLower(), false) == 0)
                editor.SelectedText = GetReplaceCombo().Text.Trim();
            FindNext();
        }
        // Sets up the access for the replace functions
        private void btnReplaceAll_Click(object eventSender, EventArgs eventArgs)
        {
            // Turns on replace-all mode, saves the replacement text to history, and lets FindNext
            // replace matches in turn and report the count.
            toReplaceAll = true;
            if (!Utilities.savedList.Contains(GetReplaceCombo().Text))
            {
                Utilities.savedList.Add(GetReplaceCombo().Text);
                GetReplaceCombo().Items.Add(GetReplaceCombo().Text);
            }

            FindNext();
        }
    }
}
