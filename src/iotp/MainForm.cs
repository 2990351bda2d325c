using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace iotp
{
    public partial class Main : Form
    {
        /// <summary>
        /// Every wiring setter below follows the same order: detach the handler from the current
        /// item, store the new item, then attach the handler to it. Reversing the first two steps
        /// would leave the old item still raising the handler after it is replaced. Skipping the
        /// detach would let the old item keep calling into this form.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem1(ToolStripMenuItem item)
        {
            // A fresh delegate is built on each call, but delegates to the same method on the same
            // target compare equal. So the -= below removes the one added by an earlier call. If
            // the same item is passed twice, it ends with exactly one subscription, not two.
            EventHandler handler = VerifyKeysClick;
            // A null current item means nothing is wired yet, so there is nothing to detach.
            // Passing null as the new item leaves the handler attached to nothing.
            if (StripDocumentMenuItem != null)
                StripDocumentMenuItem.Click -= handler;
            StripDocumentMenuItem = item;
            if (StripDocumentMenuItem != null)
                StripDocumentMenuItem.Click += handler;
        }

        /// <summary>
        /// The getters only return the stored field. DebuggerNonUserCode makes the debugger step
        /// over them and the setters.
        /// </summary>
        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem2()
        {
            return GetHashCodeMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem2(ToolStripMenuItem item)
        {
            // The click handler is bound here, not on the field's declaration, so it always
            // follows whatever item the field holds.
            EventHandler handler = HashTextClick;
            if (GetHashCodeMenuItem != null)
                GetHashCodeMenuItem.Click -= handler;
            GetHashCodeMenuItem = item;
            if (GetHashCodeMenuItem != null)
                GetHashCodeMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem3()
        {
            return VerifyHashMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem3(ToolStripMenuItem item)
        {
            // Each setter uses its own delegate local, so re-wiring one item never touches another
            // item's subscription.
            EventHandler handler = ExtractKeyClick;
            if (VerifyHashMenuItem != null)
                VerifyHashMenuItem.Click -= handler;
            VerifyHashMenuItem = item;
            if (VerifyHashMenuItem != null)
                VerifyHashMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetStatusLabel4()
        {
            return EncStatusLabel;
        }

        /// <summary>
        /// Status labels carry no handler, so their setter only stores the reference. No detach
        /// step is needed when one is replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetStatusLabel4(ToolStripStatusLabel label)
        {
            EncStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetStatusLabel5()
        {
            return CharsStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetStatusLabel5(ToolStripStatusLabel label)
        {
            CharsStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetStatusLabel6()
        {
            return BlankStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetStatusLabel6(ToolStripStatusLabel label)
        {
            BlankStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem7()
        {
            return ToolsMenuSecond;
        }

        /// <summary>
        /// A plain store, like the labels: this item has no click handler to move across when it is
        /// replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem7(ToolStripMenuItem item)
        {
            ToolsMenuSecond = item;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem8()
        {
            return OptionsMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem8(ToolStripMenuItem item)
        {
            EventHandler handler = ShowOptionsClick;
            if (OptionsMenuItem != null)
                OptionsMenuItem.Click -= handler;
            OptionsMenuItem = item;
            if (OptionsMenuItem != null)
                OptionsMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem9()
        {
            return CopyEncryptedMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem9(ToolStripMenuItem item)
        {
            EventHandler handler = SelectKeyClick;
            if (CopyEncryptedMenuItem != null)
                CopyEncryptedMenuItem.Click -= handler;
            CopyEncryptedMenuItem = item;
            if (CopyEncryptedMenuItem != null)
                CopyEncryptedMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripComboBox GetComboBox10()
        {
            return FormatComboBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetComboBox10(ToolStripComboBox comboBox)
        {
            // The combo box is wired on SelectedIndexChanged, not Click. Its handler therefore
            // runs on every selection change, including ones made in code.
            EventHandler handler = EncodeSelectionClick;
            if (FormatComboBox != null)
                FormatComboBox.SelectedIndexChanged -= handler;
            // Any index change on the old box after this assignment is no longer seen, because the
            // handler was removed first.
            FormatComboBox = comboBox;
            if (FormatComboBox != null)
                FormatComboBox.SelectedIndexChanged += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator11()
        {
            return ThirteenthSeparator;
        }

        /// <summary>
        /// Separators raise no handled events; the setter is a bare assignment kept for the same
        /// access pattern as the rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator11(ToolStripSeparator separator)
        {
            ThirteenthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetStatusLabel12()
        {
            return SecondStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetStatusLabel12(ToolStripStatusLabel label)
        {
            SecondStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetStatusLabel13()
        {
            return OutputStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetStatusLabel13(ToolStripStatusLabel label)
        {
            OutputStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem14()
        {
            return TutorialMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem14(ToolStripMenuItem item)
        {
            EventHandler handler = ShowTutorialClick;
            if (TutorialMenuItem != null)
                TutorialMenuItem.Click -= handler;
            TutorialMenuItem = item;
            if (TutorialMenuItem != null)
                TutorialMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator15()
        {
            return FourteenthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator15(ToolStripSeparator separator)
        {
            FourteenthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem16()
        {
            return HelpMenuSecond;
        }

        /// <summary>
        /// The same detach, store, attach order applies to this item as to every other item wired
        /// in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem16(ToolStripMenuItem item)
        {
            EventHandler handler = OpenHomePageClick;
            if (HelpMenuSecond != null)
                HelpMenuSecond.Click -= handler;
            HelpMenuSecond = item;
            if (HelpMenuSecond != null)
                HelpMenuSecond.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStrip GetToolbar17()
        {
            return MainToolBar;
        }

        /// <summary>
        /// The toolbar itself is stored without a handler; only its buttons are wired, each through
        /// its own setter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolbar17(ToolStrip toolStrip)
        {
            MainToolBar = toolStrip;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton18()
        {
            return NewButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton18(ToolStripButton button)
        {
            // Buttons use the same three-step pattern as the menu items. A button and a menu item
            // may share a handler method, and each keeps its own subscription.
            EventHandler handler = HandlePrintMenuClick;
            if (NewButton != null)
                NewButton.Click -= handler;
            NewButton = button;
            if (NewButton != null)
                NewButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton19()
        {
            return OpenButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton19(ToolStripButton button)
        {
            EventHandler handler = HandlePageSetupClick;
            if (OpenButton != null)
                OpenButton.Click -= handler;
            OpenButton = button;
            if (OpenButton != null)
                OpenButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton20()
        {
            return CloseButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton20(ToolStripButton button)
        {
            EventHandler handler = HandleRemoveTabClick;
            if (CloseButton != null)
                CloseButton.Click -= handler;
            CloseButton = button;
            if (CloseButton != null)
                CloseButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton21()
        {
            return SaveButton;
        }

        /// <summary>
        /// The save handler is attached here in the same way, so replacing the save button keeps
        /// exactly one save subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton21(ToolStripButton button)
        {
            EventHandler handler = SaveCurrentDocument;
            if (SaveButton != null)
                SaveButton.Click -= handler;
            SaveButton = button;
            if (SaveButton != null)
                SaveButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator22()
        {
            return ToolbarSeparatorTwo;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator22(ToolStripSeparator separator)
        {
            ToolbarSeparatorTwo = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton23()
        {
            return PrintButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton23(ToolStripButton button)
        {
            EventHandler handler = HandleNewClick;
            if (PrintButton != null)
                PrintButton.Click -= handler;
            PrintButton = button;
            if (PrintButton != null)
                PrintButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton24()
        {
            return PreviewButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton24(ToolStripButton button)
        {
            EventHandler handler = HandleOpenClick;
            if (PreviewButton != null)
                PreviewButton.Click -= handler;
            PreviewButton = button;
            if (PreviewButton != null)
                PreviewButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton25()
        {
            return PrintSetupButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton25(ToolStripButton button)
        {
            EventHandler handler = ShowAboutBox;
            if (PrintSetupButton != null)
                PrintSetupButton.Click -= handler;
            PrintSetupButton = button;
            if (PrintSetupButton != null)
                PrintSetupButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator26()
        {
            return SixthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator26(ToolStripSeparator separator)
        {
            SixthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton27()
        {
            return UndoButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton27(ToolStripButton button)
        {
            // Undo is wired the same way; replacing the button never leaves two undo subscriptions
            // on either instance.
            EventHandler handler = UndoEdit;
            if (UndoButton != null)
                UndoButton.Click -= handler;
            UndoButton = button;
            if (UndoButton != null)
                UndoButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton28()
        {
            return CutButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton28(ToolStripButton button)
        {
            EventHandler handler = CutText;
            if (CutButton != null)
                CutButton.Click -= handler;
            CutButton = button;
            if (CutButton != null)
                CutButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton29()
        {
            return CopyButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton29(ToolStripButton button)
        {
            EventHandler handler = CopyText;
            if (CopyButton != null)
                CopyButton.Click -= handler;
            CopyButton = button;
            if (CopyButton != null)
                CopyButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton30()
        {
            return CopyEncryptedButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton30(ToolStripButton button)
        {
            EventHandler handler = SettingsMenuClick;
            if (CopyEncryptedButton != null)
                CopyEncryptedButton.Click -= handler;
            CopyEncryptedButton = button;
            if (CopyEncryptedButton != null)
                CopyEncryptedButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton31()
        {
            return StripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton31(ToolStripButton button)
        {
            EventHandler handler = ReplaceMenuClick;
            if (StripButton != null)
                StripButton.Click -= handler;
            StripButton = button;
            if (StripButton != null)
                StripButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton32()
        {
            return PasteButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton32(ToolStripButton button)
        {
            EventHandler handler = PasteText;
            if (PasteButton != null)
                PasteButton.Click -= handler;
            PasteButton = button;
            if (PasteButton != null)
                PasteButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton33()
        {
            return DeleteButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton33(ToolStripButton button)
        {
            EventHandler handler = DeleteSelectionClick;
            if (DeleteButton != null)
                DeleteButton.Click -= handler;
            DeleteButton = button;
            if (DeleteButton != null)
                DeleteButton.Click += handler;
        }

        /// <summary>
        /// Plain store, matching the other separators.
        /// </summary>
        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator34()
        {
            return SeventhSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator34(ToolStripSeparator separator)
        {
            SeventhSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton35()
        {
            return FontButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton35(ToolStripButton button)
        {
            EventHandler handler = ShowFontDialog;
            if (FontButton != null)
                FontButton.Click -= handler;
            FontButton = button;
            if (FontButton != null)
                FontButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator36()
        {
            return ThirdSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator36(ToolStripSeparator separator)
        {
            ThirdSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetToolButton37()
        {
            return FindButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolButton37(ToolStripButton button)
        {
            EventHandler handler = HandleSelectAllClick;
            if (FindButton != null)
                FindButton.Click -= handler;
            FindButton = button;
            if (FindButton != null)
                FindButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem38()
        {
            return RegisterMenuItem;
        }

        /// <summary>
        /// The register item follows the same order, so at most one item at a time raises the
        /// licence handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem38(ToolStripMenuItem item)
        {
            EventHandler handler = ShowLicenseClick;
            if (RegisterMenuItem != null)
                RegisterMenuItem.Click -= handler;
            RegisterMenuItem = item;
            if (RegisterMenuItem != null)
                RegisterMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator39()
        {
            return NinthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator39(ToolStripSeparator separator)
        {
            NinthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem40()
        {
            return HomePageMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem40(ToolStripMenuItem item)
        {
            EventHandler handler = OpenSupportPageClick;
            if (HomePageMenuItem != null)
                HomePageMenuItem.Click -= handler;
            HomePageMenuItem = item;
            if (HomePageMenuItem != null)
                HomePageMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetMenuItem41()
        {
            return BuyNowMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMenuItem41(ToolStripMenuItem item)
        {
            EventHandler handler = OpenLinkClick;
            if (BuyNowMenuItem != null)
                BuyNowMenuItem.Click -= handler;
            BuyNowMenuItem = item;
            if (BuyNowMenuItem != null)
                BuyNowMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeparator42()
        {
            return FifteenthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeparator42(ToolStripSeparator separator)
        {
            FifteenthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripDropDownButton GetDropDownButton43()
        {
            return DropdownButton;
        }

        /// <summary>
        /// Unlike the rest, this wires Paint with a PaintEventHandler. The handler runs on each
        /// repaint of the drop-down button, not on a click.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetDropDownButton43(ToolStripDropDownButton button)
        {
            // Paint handlers run often, so leaving a stale subscription on a replaced button would
            // keep drawing through this form.
            PaintEventHandler handler = PaintColorSwatch;
            if (DropdownButton != null)
                DropdownButton.Paint -= handler;
            // After this assignment, only the new button is painted by this handler; the old one
            // no longer is.
            DropdownButton = button;
            if (DropdownButton != null)
                DropdownButton.Paint += handler;
        }

        /// <summary>
        /// This runs on FormClosing, before the form is disposed, so form state is still reachable
        /// here. It runs on every close request this event reports, whatever its reason.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // Each changed document is offered for saving first; Cancel keeps the window open.
            SelectDocument(GetDocumentTabs().SelectedTab);
            foreach (TabPage page in GetDocumentTabs().TabPages)
            {
                if (!((TabEditorPanel)page.Tag).IsDirty) continue;
                SelectDocument(page);
                e.Cancel = !CanCloseDocument();
                if (e.Cancel) return;
            }
            HardwareLicense.pc();
        }
    }
}
