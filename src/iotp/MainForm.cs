/*
 * Keeps the main window's toolbar buttons, menu items, status labels and separators in fields,
 * each reached through a getter and setter pair, and lets the window close only after changed
 * documents have been dealt with. Setters for clickable or selectable controls move one fixed
 * event handler from the control already stored to the new one, so the control held in the field
 * is the one wired to this form. Setters for labels, separators, the toolbar and the settings menu
 * only store the reference. Every setter holds the lock that MethodImplOptions.Synchronized takes
 * on the form instance, while the getters take no lock. HandleFormClosing walks the open tabs,
 * selects each changed one in turn, asks CanCloseDocument whether it may close, and stops the
 * close at the first refusal.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace iotp
{
    public partial class Main : Form
    {
        /// <summary>
        /// Synchronized makes the whole setter hold the lock on this form instance, so two callers
        /// cannot interleave the detach, assign and attach steps and leave a handler on a control
        /// that is no longer stored. DebuggerNonUserCode makes the debugger treat the body as
        /// non-user code and step over it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetStripDocumentMenuItem(ToolStripMenuItem item)
        {
            // The delegate is built once and used for both the removal and the addition. A
            // delegate made from the same method on the same instance compares equal, which lets
            // the -= on the old item find the subscription an earlier call added.
            EventHandler handler = StripDocumentClick;
            // Detaching first means a replaced item no longer raises StripDocumentClick on this
            // form. Without this step the old item would still run the handler when clicked and
            // would keep the form reachable through its event.
            if (StripDocumentMenuItem != null)
                StripDocumentMenuItem.Click -= handler;
            // Passing null is allowed: the old item is unhooked, the field is left empty, and the
            // null check below skips the attach.
            StripDocumentMenuItem = item;
            // Passing the item already stored removes and then re-adds the same handler, so the
            // item ends with exactly one subscription, not two, and a click runs
            // StripDocumentClick once.
            if (StripDocumentMenuItem != null)
                StripDocumentMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetHashCodeMenuItem()
        {
            // Getters take no lock, unlike the setters, so a read made while another thread runs a
            // setter returns either the old or the new reference. Being virtual, a derived form
            // may return something else here, and only code that reads through the getter rather
            // than the field sees that override.
            return HashCodeMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetHashCodeMenuItem(ToolStripMenuItem item)
        {
            // Same detach, assign, attach shape as the document-strip setter, but bound to
            // HashTextClick. The field name and the handler name differ, so which handler this
            // item runs is decided on this line alone.
            EventHandler handler = HashTextClick;
            if (HashCodeMenuItem != null)
                HashCodeMenuItem.Click -= handler;
            HashCodeMenuItem = item;
            if (HashCodeMenuItem != null)
                HashCodeMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetVerifyHashMenuItem()
        {
            return VerifyHashMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetVerifyHashMenuItem(ToolStripMenuItem item)
        {
            // VerifyHashClick moves with the item in the same way; clearing the field with null
            // leaves no verify handler attached anywhere through this setter.
            EventHandler handler = VerifyHashClick;
            if (VerifyHashMenuItem != null)
                VerifyHashMenuItem.Click -= handler;
            VerifyHashMenuItem = item;
            if (VerifyHashMenuItem != null)
                VerifyHashMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetEncStatusLabel()
        {
            // Status labels carry no event wiring, so their getters and setters only pass the
            // reference through.
            return EncStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetEncStatusLabel(ToolStripStatusLabel label)
        {
            // A plain assignment with no null check: storing null simply clears the field. Nothing
            // is detached from the previous label because this setter never attaches anything to a
            // label. If a handler is ever added here, the setter needs the same detach-then-attach
            // order as the menu-item setters, or the old label keeps calling the form.
            EncStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetCharsStatusLabel()
        {
            return CharsStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetCharsStatusLabel(ToolStripStatusLabel label)
        {
            // Same plain store as the other status labels; replacing the label does not copy any
            // text from the previous one.
            CharsStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetBlankStatusLabel()
        {
            return BlankStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetBlankStatusLabel(ToolStripStatusLabel label)
        {
            // Plain store; the label is kept only so other code can reach it through the getter.
            BlankStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetSettingsMenu()
        {
            return SettingsMenu;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSettingsMenu(ToolStripMenuItem item)
        {
            // The settings menu is stored without a Click handler, unlike the item setters around
            // it, so this setter wires nothing to the menu header itself.
            SettingsMenu = item;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetOptionsMenuItem()
        {
            return OptionsMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetOptionsMenuItem(ToolStripMenuItem item)
        {
            // ShowOptionsClick moves with the options item; when the same item is set twice it
            // still ends with one subscription, because the removal runs before the addition.
            EventHandler handler = ShowOptionsClick;
            if (OptionsMenuItem != null)
                OptionsMenuItem.Click -= handler;
            OptionsMenuItem = item;
            if (OptionsMenuItem != null)
                OptionsMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetCopyEncryptedMenuItem()
        {
            return CopyEncryptedMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetCopyEncryptedMenuItem(ToolStripMenuItem item)
        {
            // The menu item and the toolbar button for copying encrypted text are wired to two
            // separate handlers, CopyEncryptedClick here and HandleCopyEncryptedButtonClick in
            // SetCopyEncryptedButton. A change to one path therefore does not reach the other.
            EventHandler handler = CopyEncryptedClick;
            if (CopyEncryptedMenuItem != null)
                CopyEncryptedMenuItem.Click -= handler;
            CopyEncryptedMenuItem = item;
            if (CopyEncryptedMenuItem != null)
                CopyEncryptedMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripComboBox GetFormatComboBox()
        {
            return FormatComboBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetFormatComboBox(ToolStripComboBox comboBox)
        {
            // The format combo box is wired to SelectedIndexChanged rather than Click, so
            // EncodeSelectionClick runs whenever the selected index changes, including when code
            // sets it, not only when the user picks an entry.
            EventHandler handler = EncodeSelectionClick;
            if (FormatComboBox != null)
                FormatComboBox.SelectedIndexChanged -= handler;
            FormatComboBox = comboBox;
            if (FormatComboBox != null)
                FormatComboBox.SelectedIndexChanged += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetThirteenthSeparator()
        {
            return ThirteenthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetThirteenthSeparator(ToolStripSeparator separator)
        {
            // Separators are stored only so other code can reach them; no event is wired and null
            // is accepted.
            ThirteenthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetSecondStatusLabel()
        {
            return SecondStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSecondStatusLabel(ToolStripStatusLabel label)
        {
            SecondStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetOutputStatusLabel()
        {
            return OutputStatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetOutputStatusLabel(ToolStripStatusLabel label)
        {
            OutputStatusLabel = label;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetTutorialMenuItem()
        {
            return TutorialMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetTutorialMenuItem(ToolStripMenuItem item)
        {
            // ShowTutorialClick follows the item held in the field; an item that has been replaced
            // stops running it.
            EventHandler handler = ShowTutorialClick;
            if (TutorialMenuItem != null)
                TutorialMenuItem.Click -= handler;
            TutorialMenuItem = item;
            if (TutorialMenuItem != null)
                TutorialMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetFourteenthSeparator()
        {
            return FourteenthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetFourteenthSeparator(ToolStripSeparator separator)
        {
            FourteenthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetOnlineHelpMenuItem()
        {
            return OnlineHelpMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetOnlineHelpMenuItem(ToolStripMenuItem item)
        {
            // OpenSupportPageClick is wired here; the home-page and buy-now items below use their
            // own handlers, so each menu entry can be rewired on its own.
            EventHandler handler = OpenSupportPageClick;
            if (OnlineHelpMenuItem != null)
                OnlineHelpMenuItem.Click -= handler;
            OnlineHelpMenuItem = item;
            if (OnlineHelpMenuItem != null)
                OnlineHelpMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStrip GetMainToolBar()
        {
            return MainToolBar;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetMainToolBar(ToolStrip toolStrip)
        {
            // The toolbar itself is stored without handlers. Each button on it is wired through
            // its own setter, so replacing the toolbar does not rewire or unhook any button.
            MainToolBar = toolStrip;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetNewButton()
        {
            return NewButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetNewButton(ToolStripButton button)
        {
            // Toolbar buttons follow the same order as the menu items: unhook HandleNewButtonClick
            // from the old button, store the new one, then hook it if it is not null.
            EventHandler handler = HandleNewButtonClick;
            if (NewButton != null)
                NewButton.Click -= handler;
            NewButton = button;
            if (NewButton != null)
                NewButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetOpenButton()
        {
            return OpenButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetOpenButton(ToolStripButton button)
        {
            EventHandler handler = HandleOpenButtonClick;
            if (OpenButton != null)
                OpenButton.Click -= handler;
            OpenButton = button;
            if (OpenButton != null)
                OpenButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetCloseButton()
        {
            return CloseButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetCloseButton(ToolStripButton button)
        {
            // HandleCloseButtonClick is bound to the toolbar button only; closing the whole window
            // goes through HandleFormClosing instead.
            EventHandler handler = HandleCloseButtonClick;
            if (CloseButton != null)
                CloseButton.Click -= handler;
            CloseButton = button;
            if (CloseButton != null)
                CloseButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetSaveButton()
        {
            return SaveButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSaveButton(ToolStripButton button)
        {
            EventHandler handler = HandleSaveButtonClick;
            if (SaveButton != null)
                SaveButton.Click -= handler;
            SaveButton = button;
            if (SaveButton != null)
                SaveButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetToolbarSeparatorTwo()
        {
            return ToolbarSeparatorTwo;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetToolbarSeparatorTwo(ToolStripSeparator separator)
        {
            ToolbarSeparatorTwo = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetPrintButton()
        {
            return PrintButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetPrintButton(ToolStripButton button)
        {
            // The print, preview and print-setup buttons each get a separate handler, so swapping
            // one button leaves the other two wired as they were.
            EventHandler handler = HandlePrintButtonClick;
            if (PrintButton != null)
                PrintButton.Click -= handler;
            PrintButton = button;
            if (PrintButton != null)
                PrintButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetPreviewButton()
        {
            return PreviewButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetPreviewButton(ToolStripButton button)
        {
            EventHandler handler = HandlePreviewButtonClick;
            if (PreviewButton != null)
                PreviewButton.Click -= handler;
            PreviewButton = button;
            if (PreviewButton != null)
                PreviewButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetPrintSetupButton()
        {
            return PrintSetupButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetPrintSetupButton(ToolStripButton button)
        {
            EventHandler handler = HandlePrintSetupButtonClick;
            if (PrintSetupButton != null)
                PrintSetupButton.Click -= handler;
            PrintSetupButton = button;
            if (PrintSetupButton != null)
                PrintSetupButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSixthSeparator()
        {
            return SixthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSixthSeparator(ToolStripSeparator separator)
        {
            SixthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetUndoButton()
        {
            return UndoButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetUndoButton(ToolStripButton button)
        {
            // The undo, cut, copy and paste buttons each move a handler of their own in the same
            // way.
            EventHandler handler = HandleUndoButtonClick;
            if (UndoButton != null)
                UndoButton.Click -= handler;
            UndoButton = button;
            if (UndoButton != null)
                UndoButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetCutButton()
        {
            return CutButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetCutButton(ToolStripButton button)
        {
            EventHandler handler = HandleCutButtonClick;
            if (CutButton != null)
                CutButton.Click -= handler;
            CutButton = button;
            if (CutButton != null)
                CutButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetCopyButton()
        {
            return CopyButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetCopyButton(ToolStripButton button)
        {
            EventHandler handler = HandleCopyButtonClick;
            if (CopyButton != null)
                CopyButton.Click -= handler;
            CopyButton = button;
            if (CopyButton != null)
                CopyButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetCopyEncryptedButton()
        {
            return CopyEncryptedButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetCopyEncryptedButton(ToolStripButton button)
        {
            EventHandler handler = HandleCopyEncryptedButtonClick;
            if (CopyEncryptedButton != null)
                CopyEncryptedButton.Click -= handler;
            CopyEncryptedButton = button;
            if (CopyEncryptedButton != null)
                CopyEncryptedButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetStripButton()
        {
            return StripButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetStripButton(ToolStripButton button)
        {
            // The strip button uses HandleStripButtonClick, while the strip-document menu item
            // uses StripDocumentClick; the two are wired independently.
            EventHandler handler = HandleStripButtonClick;
            if (StripButton != null)
                StripButton.Click -= handler;
            StripButton = button;
            if (StripButton != null)
                StripButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetPasteButton()
        {
            return PasteButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetPasteButton(ToolStripButton button)
        {
            EventHandler handler = HandlePasteButtonClick;
            if (PasteButton != null)
                PasteButton.Click -= handler;
            PasteButton = button;
            if (PasteButton != null)
                PasteButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetDeleteButton()
        {
            return DeleteButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetDeleteButton(ToolStripButton button)
        {
            // The delete button is bound to DeleteSelectionClick rather than to a
            // Handle...ButtonClick method, so a search for the button's handler by that naming
            // pattern will not find it.
            EventHandler handler = DeleteSelectionClick;
            if (DeleteButton != null)
                DeleteButton.Click -= handler;
            DeleteButton = button;
            if (DeleteButton != null)
                DeleteButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSeventhSeparator()
        {
            return SeventhSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetSeventhSeparator(ToolStripSeparator separator)
        {
            SeventhSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetFontButton()
        {
            return FontButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetFontButton(ToolStripButton button)
        {
            // The font button opens its dialog through ShowFontDialog, wired with the same
            // detach-then-attach order.
            EventHandler handler = ShowFontDialog;
            if (FontButton != null)
                FontButton.Click -= handler;
            FontButton = button;
            if (FontButton != null)
                FontButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetThirdSeparator()
        {
            return ThirdSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetThirdSeparator(ToolStripSeparator separator)
        {
            ThirdSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetFindButton()
        {
            return FindButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetFindButton(ToolStripButton button)
        {
            // HandleFindButtonClick moves with the find button.
            EventHandler handler = HandleFindButtonClick;
            if (FindButton != null)
                FindButton.Click -= handler;
            FindButton = button;
            if (FindButton != null)
                FindButton.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetRegisterMenuItem()
        {
            return RegisterMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetRegisterMenuItem(ToolStripMenuItem item)
        {
            // The register item runs ShowLicenseClick; clearing the field with null unhooks it
            // from the previous item.
            EventHandler handler = ShowLicenseClick;
            if (RegisterMenuItem != null)
                RegisterMenuItem.Click -= handler;
            RegisterMenuItem = item;
            if (RegisterMenuItem != null)
                RegisterMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetNinthSeparator()
        {
            return NinthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetNinthSeparator(ToolStripSeparator separator)
        {
            NinthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetHomePageMenuItem()
        {
            return HomePageMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetHomePageMenuItem(ToolStripMenuItem item)
        {
            EventHandler handler = OpenHomePageClick;
            if (HomePageMenuItem != null)
                HomePageMenuItem.Click -= handler;
            HomePageMenuItem = item;
            if (HomePageMenuItem != null)
                HomePageMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetBuyNowMenuItem()
        {
            return BuyNowMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetBuyNowMenuItem(ToolStripMenuItem item)
        {
            // The buy-now item is wired to OpenBuyPageClick and the home-page item to
            // OpenHomePageClick, each through its own setter.
            EventHandler handler = OpenBuyPageClick;
            if (BuyNowMenuItem != null)
                BuyNowMenuItem.Click -= handler;
            BuyNowMenuItem = item;
            if (BuyNowMenuItem != null)
                BuyNowMenuItem.Click += handler;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetFifteenthSeparator()
        {
            return FifteenthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetFifteenthSeparator(ToolStripSeparator separator)
        {
            FifteenthSeparator = separator;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripDropDownButton GetDropdownButton()
        {
            return DropdownButton;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [DebuggerNonUserCode]
        internal virtual void SetDropdownButton(ToolStripDropDownButton button)
        {
            // The dropdown button is hooked to Paint with a PaintEventHandler instead of Click, so
            // PaintColorSwatch runs each time the button is drawn. The same detach-then-attach
            // order keeps a replaced button from still drawing through this form.
            PaintEventHandler handler = PaintColorSwatch;
            if (DropdownButton != null)
                DropdownButton.Paint -= handler;
            DropdownButton = button;
            if (DropdownButton != null)
                DropdownButton.Paint += handler;
        }

        /// <summary>
        /// Runs when the form is about to close and decides through e.Cancel whether the close goes
        /// ahead. HardwareLicense.pc() is called only when the tab loop finishes without a refusal.
        /// </summary>
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // Each changed document is offered for saving first; Cancel keeps the window open.
            SelectDocument(GetMainTabs().SelectedTab);
            // Tabs are visited in TabPages order. With tabs A, B and C where B and C are changed,
            // B is offered first, and C is offered only if B was allowed to close.
            foreach (TabPage page in GetMainTabs().TabPages)
            {
                // Tag is cast directly, so every tab page must carry a TabEditorPanel in its Tag.
                // Any other type throws InvalidCastException, and a null Tag throws
                // NullReferenceException when IsDirty is read. Unchanged documents are passed over
                // without being selected.
                if (!((TabEditorPanel)page.Tag).IsDirty) continue;
                // CanCloseDocument receives no page, so this selection is what points it at the
                // current tab. Calling it before SelectDocument would leave it with whatever tab
                // was selected before.
                SelectDocument(page);
                // Cancel is assigned rather than combined, so after each accepted page it is
                // false. When no tab is changed it is never written and keeps the value it arrived
                // with.
                e.Cancel = !CanCloseDocument();
                // Returning at the first refusal leaves later changed tabs unasked and skips
                // HardwareLicense.pc(). In the A, B, C example, a refusal on B means C is never
                // selected or checked.
                if (e.Cancel) return;
            }
            // Reached only when every changed tab was accepted, or when there were none.
            HardwareLicense.pc();
        }
    }
}
