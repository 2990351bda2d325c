/*
 * Exposes the Main form's menu, toolbar, status bar, tab, dialog and print controls through paired
 * get and set methods over its fields. Getters only return the field. Setters for passive
 * controls, such as separators, top-level menus, dialogs and containers, only store the value.
 * Setters for controls that raise events follow a fixed order: they unsubscribe the form's handler
 * from the control held now, store the new control, then subscribe the handler to it, so the event
 * follows whichever control the field holds. Every setter is Synchronized, which locks the form
 * instance while the field is swapped, and any code that assigns these fields directly skips the
 * event wiring.
 */
namespace iotp
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using QlmLicenseLib;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Drawing.Design;
    using System.Drawing.Printing;
    using System.IO.Compression;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public partial class Main : Form
    {
        /// <summary>
        /// Getters here take no lock, unlike the setters. A read can therefore run while another
        /// thread is inside a setter on the same form and may see either the old or the new
        /// control.
        /// </summary>
        [DebuggerNonUserCode]
        internal virtual ToolStripContainer GetMainContainer()
        {
            return this.MainContainer;
        }

        /// <summary>
        /// Only stores the container and wires no event. Passing null clears the field, and nothing
        /// else refers back to the old container from here.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetMainContainer(ToolStripContainer e)
        {
            this.MainContainer = e;
        }

        /// <summary>
        /// Returns the menu strip that hosts the File, Edit, Tools and Help menus handled further
        /// down.
        /// </summary>
        [DebuggerNonUserCode]
        internal virtual MenuStrip GetMenuBar()
        {
            return this.MenuBar;
        }

        /// <summary>
        /// The menu strip itself gets no handler; clicks are wired on the individual items through
        /// their own setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetMenuBar(MenuStrip e)
        {
            this.MenuBar = e;
        }

        [DebuggerNonUserCode]
        internal virtual PrintDialog GetPrintDialogBox()
        {
            return this.PrintDialogBox;
        }

        /// <summary>
        /// Dialog setters only store the reference. Where and how the dialog is shown is left to
        /// the click handlers bound elsewhere in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPrintDialogBox(PrintDialog e)
        {
            this.PrintDialogBox = e;
        }

        [DebuggerNonUserCode]
        internal virtual PageSetupDialog GetPageSetupBox()
        {
            return this.PageSetupBox;
        }

        /// <summary>
        /// Stores the page setup dialog with no wiring; PageSetupClick, bound in
        /// SetPrintSetupMenuItem, is a separate path from this field.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPageSetupBox(PageSetupDialog e)
        {
            this.PageSetupBox = e;
        }

        [DebuggerNonUserCode]
        internal virtual PrintPreviewDialog GetPrintPreviewBox()
        {
            return this.PrintPreviewBox;
        }

        /// <summary>
        /// Stores the preview dialog with no wiring of its own; the preview menu item carries the
        /// handler instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPrintPreviewBox(PrintPreviewDialog e)
        {
            this.PrintPreviewBox = e;
        }

        [DebuggerNonUserCode]
        internal virtual PrintDocument GetPrintJob()
        {
            return this.PrintJob;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPrintJob(PrintDocument e)
        {
            // A fresh delegate is built on each call, yet removing it from the old PrintJob still
            // detaches the earlier subscription, because .NET delegates compare equal when they
            // share the same target object and method.
            PrintPageEventHandler handler = new PrintPageEventHandler(this.PrintPage);
            // Detaching before the swap stops the outgoing document from calling PrintPage on this
            // form. When the field is still null, as on first assignment, there is nothing to
            // detach.
            if (this.PrintJob != null)
            {
                this.PrintJob.PrintPage -= handler;
            }
            // The field changes only after the old document is unhooked, so the detach at the step
            // above acts on the old value and not on the new one.
            this.PrintJob = e;
            // Subscribes only for a non-null value, so passing null leaves no document hooked.
            // Passing the document that is already held detaches and then reattaches it, so
            // PrintPage stays subscribed once and is not doubled.
            if (this.PrintJob != null)
            {
                this.PrintJob.PrintPage += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetFileMenu()
        {
            return this.FileMenu;
        }

        /// <summary>
        /// Top-level File menu: no handler, because only its drop-down items respond to clicks.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetFileMenu(ToolStripMenuItem e)
        {
            this.FileMenu = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetNewMenuItem()
        {
            return this.NewMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetNewMenuItem(ToolStripMenuItem e)
        {
            // Same detach, store and attach order as SetPrintJob, with HandleNewTabClick on Click.
            // For example, calling this with item A and then item B leaves A with no handler from
            // this form and B with exactly one.
            EventHandler handler = new EventHandler(this.HandleNewTabClick);
            if (this.NewMenuItem != null)
            {
                this.NewMenuItem.Click -= handler;
            }
            this.NewMenuItem = e;
            if (this.NewMenuItem != null)
            {
                this.NewMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetOpenMenuItem()
        {
            return this.OpenMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetOpenMenuItem(ToolStripMenuItem e)
        {
            // Binds OpenFileClick. Because the handler is removed from the old item first,
            // replacing the Open item never leaves two items opening files.
            EventHandler handler = new EventHandler(this.OpenFileClick);
            if (this.OpenMenuItem != null)
            {
                this.OpenMenuItem.Click -= handler;
            }
            this.OpenMenuItem = e;
            if (this.OpenMenuItem != null)
            {
                this.OpenMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetFirstSeparator()
        {
            return this.FirstSeparator;
        }

        /// <summary>
        /// Separators raise no event that this form handles, so only the field is stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetFirstSeparator(ToolStripSeparator e)
        {
            this.FirstSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetSaveMenuItem()
        {
            return this.SaveMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetSaveMenuItem(ToolStripMenuItem e)
        {
            // Binds HandleSaveClick; a null argument detaches the handler from the old item and
            // leaves Save unbound.
            EventHandler handler = new EventHandler(this.HandleSaveClick);
            if (this.SaveMenuItem != null)
            {
                this.SaveMenuItem.Click -= handler;
            }
            this.SaveMenuItem = e;
            if (this.SaveMenuItem != null)
            {
                this.SaveMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetSaveAsMenuItem()
        {
            return this.SaveAsMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetSaveAsMenuItem(ToolStripMenuItem e)
        {
            // Binds HandleSaveAsClick, which is separate from the Save handler above, so the two
            // items can be swapped independently.
            EventHandler handler = new EventHandler(this.HandleSaveAsClick);
            if (this.SaveAsMenuItem != null)
            {
                this.SaveAsMenuItem.Click -= handler;
            }
            this.SaveAsMenuItem = e;
            if (this.SaveAsMenuItem != null)
            {
                this.SaveAsMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetSecondSeparator()
        {
            return this.SecondSeparator;
        }

        /// <summary>
        /// Stores the separator only; no handler is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetSecondSeparator(ToolStripSeparator e)
        {
            this.SecondSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetPrintMenuItem()
        {
            return this.PrintMenuItem;
        }

        /// <summary>
        /// Writes PrintMenuItem and binds PrintClick to it. The print job itself is wired
        /// separately through SetPrintJob.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPrintMenuItem(ToolStripMenuItem e)
        {
            // The delegate is created before the field changes, so one method pair is used both to
            // detach from the old item and to attach to the new one.
            EventHandler handler = new EventHandler(this.PrintClick);
            if (this.PrintMenuItem != null)
            {
                this.PrintMenuItem.Click -= handler;
            }
            this.PrintMenuItem = e;
            if (this.PrintMenuItem != null)
            {
                this.PrintMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetPrintPreviewMenuItem()
        {
            return this.PrintPreviewMenuItem;
        }

        /// <summary>
        /// Writes PrintPreviewMenuItem and binds PrintPreviewClick to it. Clicking the item passed
        /// here runs the PrintPreviewClick handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPrintPreviewMenuItem(ToolStripMenuItem e)
        {
            // As with the other item setters, re-passing the current item keeps a single
            // subscription because the removal comes first.
            EventHandler handler = new EventHandler(this.PrintPreviewClick);
            if (this.PrintPreviewMenuItem != null)
            {
                this.PrintPreviewMenuItem.Click -= handler;
            }
            this.PrintPreviewMenuItem = e;
            if (this.PrintPreviewMenuItem != null)
            {
                this.PrintPreviewMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetFourthSeparator()
        {
            return this.FourthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetFourthSeparator(ToolStripSeparator e)
        {
            // Stores the separator only.
            this.FourthSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetExitMenuItem()
        {
            return this.ExitMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetExitMenuItem(ToolStripMenuItem e)
        {
            // Binds HandleExitClick. Passing null detaches it, and nothing in this file then
            // reacts to the Exit item.
            EventHandler handler = new EventHandler(this.HandleExitClick);
            if (this.ExitMenuItem != null)
            {
                this.ExitMenuItem.Click -= handler;
            }
            this.ExitMenuItem = e;
            if (this.ExitMenuItem != null)
            {
                this.ExitMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetEditMenu()
        {
            return this.EditMenu;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetEditMenu(ToolStripMenuItem e)
        {
            // Top-level Edit menu; its drop-down items are wired by the setters that follow.
            this.EditMenu = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetUndoMenuItem()
        {
            return this.UndoMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetUndoMenuItem(ToolStripMenuItem e)
        {
            // Binds UndoClick with the usual remove, store, add order, so the handler moves with
            // the field.
            EventHandler handler = new EventHandler(this.UndoClick);
            if (this.UndoMenuItem != null)
            {
                this.UndoMenuItem.Click -= handler;
            }
            this.UndoMenuItem = e;
            if (this.UndoMenuItem != null)
            {
                this.UndoMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetFifthSeparator()
        {
            return this.FifthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetFifthSeparator(ToolStripSeparator e)
        {
            // Stores the separator only.
            this.FifthSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetCutMenuItem()
        {
            return this.CutMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetCutMenuItem(ToolStripMenuItem e)
        {
            // Binds CutClick. Each of the clipboard items (Cut, Copy, Paste) gets its own handler,
            // so replacing one leaves the others untouched.
            EventHandler handler = new EventHandler(this.CutClick);
            if (this.CutMenuItem != null)
            {
                this.CutMenuItem.Click -= handler;
            }
            this.CutMenuItem = e;
            if (this.CutMenuItem != null)
            {
                this.CutMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetCopyMenuItem()
        {
            return this.CopyMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetCopyMenuItem(ToolStripMenuItem e)
        {
            // Binds CopyClick. This is separate from CopyAllClick, which SetCopyAllMenuItem binds
            // to a different item.
            EventHandler handler = new EventHandler(this.CopyClick);
            if (this.CopyMenuItem != null)
            {
                this.CopyMenuItem.Click -= handler;
            }
            this.CopyMenuItem = e;
            if (this.CopyMenuItem != null)
            {
                this.CopyMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetPasteMenuItem()
        {
            return this.PasteMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPasteMenuItem(ToolStripMenuItem e)
        {
            // Binds PasteClick in the same remove, store, add order.
            EventHandler handler = new EventHandler(this.PasteClick);
            if (this.PasteMenuItem != null)
            {
                this.PasteMenuItem.Click -= handler;
            }
            this.PasteMenuItem = e;
            if (this.PasteMenuItem != null)
            {
                this.PasteMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetEighthSeparator()
        {
            return this.EighthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetEighthSeparator(ToolStripSeparator e)
        {
            // Stores the separator only.
            this.EighthSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetSelectAllMenuItem()
        {
            return this.SelectAllMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetSelectAllMenuItem(ToolStripMenuItem e)
        {
            // Binds SelectAllClick. For a null argument the old item loses the handler and the
            // field becomes null.
            EventHandler handler = new EventHandler(this.SelectAllClick);
            if (this.SelectAllMenuItem != null)
            {
                this.SelectAllMenuItem.Click -= handler;
            }
            this.SelectAllMenuItem = e;
            if (this.SelectAllMenuItem != null)
            {
                this.SelectAllMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetToolsMenu()
        {
            return this.ToolsMenu;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetToolsMenu(ToolStripMenuItem e)
        {
            // Top-level Tools menu with no handler of its own; its Encrypt and Decrypt items are
            // wired below.
            this.ToolsMenu = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetEncryptMenuItem()
        {
            return this.EncryptMenuItem;
        }

        /// <summary>
        /// Writes EncryptMenuItem and binds EncryptTextClick to it. The toolbar EncryptButton is
        /// wired to a different handler in SetEncryptButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetEncryptMenuItem(ToolStripMenuItem e)
        {
            // The handler is removed from whatever item the field holds now, then added to the new
            // one, so the two never both answer.
            EventHandler handler = new EventHandler(this.EncryptTextClick);
            if (this.EncryptMenuItem != null)
            {
                this.EncryptMenuItem.Click -= handler;
            }
            this.EncryptMenuItem = e;
            if (this.EncryptMenuItem != null)
            {
                this.EncryptMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetDecryptMenuItem()
        {
            return this.DecryptMenuItem;
        }

        /// <summary>
        /// Writes DecryptMenuItem and binds DecryptTextClick to it. DecryptButton is wired to a
        /// different handler in SetDecryptButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetDecryptMenuItem(ToolStripMenuItem e)
        {
            // Follows the same order as the Encrypt item setter, with DecryptTextClick.
            EventHandler handler = new EventHandler(this.DecryptTextClick);
            if (this.DecryptMenuItem != null)
            {
                this.DecryptMenuItem.Click -= handler;
            }
            this.DecryptMenuItem = e;
            if (this.DecryptMenuItem != null)
            {
                this.DecryptMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetHelpMenu()
        {
            return this.HelpMenu;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetHelpMenu(ToolStripMenuItem e)
        {
            // Top-level Help menu; only its About item is wired.
            this.HelpMenu = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetAboutMenuItem()
        {
            return this.AboutMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetAboutMenuItem(ToolStripMenuItem e)
        {
            // Binds ShowAboutClick with the usual remove, store, add order.
            EventHandler handler = new EventHandler(this.ShowAboutClick);
            if (this.AboutMenuItem != null)
            {
                this.AboutMenuItem.Click -= handler;
            }
            this.AboutMenuItem = e;
            if (this.AboutMenuItem != null)
            {
                this.AboutMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStrip GetTopToolBar()
        {
            return this.TopToolBar;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetTopToolBar(ToolStrip e)
        {
            // Stores the toolbar only; its buttons are wired by their own setters.
            this.TopToolBar = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetEncryptButton()
        {
            return this.EncryptButton;
        }

        /// <summary>
        /// Writes EncryptButton and binds HandleEncryptButtonClick to its Click event. That handler
        /// performs the Encrypt menu item's click, so both run EncryptTextClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetEncryptButton(ToolStripButton e)
        {
            // Removal from the old button happens before the field changes; reversing these steps
            // would detach from the new button and leave the old one live.
            EventHandler handler = new EventHandler(this.HandleEncryptButtonClick);
            if (this.EncryptButton != null)
            {
                this.EncryptButton.Click -= handler;
            }
            this.EncryptButton = e;
            if (this.EncryptButton != null)
            {
                this.EncryptButton.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetDecryptButton()
        {
            return this.DecryptButton;
        }

        /// <summary>
        /// Writes DecryptButton and binds HandleDecryptButtonClick to its Click event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetDecryptButton(ToolStripButton e)
        {
            // Same order as SetEncryptButton. A null argument unhooks the old button and leaves no
            // decrypt button bound.
            EventHandler handler = new EventHandler(this.HandleDecryptButtonClick);
            if (this.DecryptButton != null)
            {
                this.DecryptButton.Click -= handler;
            }
            this.DecryptButton = e;
            if (this.DecryptButton != null)
            {
                this.DecryptButton.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual StatusStrip GetStatusBar()
        {
            return this.StatusBar;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetStatusBar(StatusStrip e)
        {
            // Stores the status strip only; the text it shows comes from the StatusLabel field.
            this.StatusBar = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripStatusLabel GetStatusLabel()
        {
            return this.StatusLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetStatusLabel(ToolStripStatusLabel e)
        {
            // Stores the status label with no wiring; other code writes to it through this field.
            this.StatusLabel = e;
        }

        [DebuggerNonUserCode]
        internal virtual OpenFileDialog GetOpenFileBox()
        {
            return this.OpenFileBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetOpenFileBox(OpenFileDialog e)
        {
            // Stores the open-file dialog only; reading it is left to the handlers that use it.
            this.OpenFileBox = e;
        }

        [DebuggerNonUserCode]
        internal virtual SaveFileDialog GetSaveFileBox()
        {
            return this.SaveFileBox;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetSaveFileBox(SaveFileDialog e)
        {
            // Stores the save-file dialog only, with no events wired.
            this.SaveFileBox = e;
        }

        /// <summary>
        /// Private and non-virtual, unlike most accessors here, and it reads the HashTab field.
        /// Derived classes cannot override it.
        /// </summary>
        [DebuggerNonUserCode]
        private TabPage GetEditorTab()
        {
            return this.HashTab;
        }

        /// <summary>
        /// Writes the HashTab field with no event wiring, under the same lock on the form as the
        /// other setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        private void SetEditorTab(TabPage e)
        {
            this.HashTab = e;
        }

        [DebuggerNonUserCode]
        internal virtual TabControl GetMainTabs()
        {
            return this.MainTabs;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetMainTabs(TabControl e)
        {
            // The tab control is wired on MouseDown rather than Click, so HandleTabMouseDown
            // receives MouseEventArgs carrying the button and the pointer position.
            MouseEventHandler handler = new MouseEventHandler(this.HandleTabMouseDown);
            // Detaching from the old tab control first keeps a replaced control from still
            // forwarding mouse presses to this form.
            if (this.MainTabs != null)
            {
                this.MainTabs.MouseDown -= handler;
            }
            this.MainTabs = e;
            // A null argument stores null and attaches nothing, which leaves no tab control wired.
            if (this.MainTabs != null)
            {
                this.MainTabs.MouseDown += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetPrintSetupMenuItem()
        {
            return this.PrintSetupMenuItem;
        }

        /// <summary>
        /// Writes PrintSetupMenuItem and binds PageSetupClick to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetPrintSetupMenuItem(ToolStripMenuItem e)
        {
            // Binds PageSetupClick in the usual remove, store, add order, separate from the
            // handlers for the print and preview items.
            EventHandler handler = new EventHandler(this.PageSetupClick);
            if (this.PrintSetupMenuItem != null)
            {
                this.PrintSetupMenuItem.Click -= handler;
            }
            this.PrintSetupMenuItem = e;
            if (this.PrintSetupMenuItem != null)
            {
                this.PrintSetupMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetCloseMenuItem()
        {
            return this.CloseMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetCloseMenuItem(ToolStripMenuItem e)
        {
            // Binds HandleCloseTabClick, the counterpart of HandleNewTabClick on the New item.
            EventHandler handler = new EventHandler(this.HandleCloseTabClick);
            if (this.CloseMenuItem != null)
            {
                this.CloseMenuItem.Click -= handler;
            }
            this.CloseMenuItem = e;
            if (this.CloseMenuItem != null)
            {
                this.CloseMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetTenthSeparator()
        {
            return this.TenthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetTenthSeparator(ToolStripSeparator e)
        {
            // Stores the separator only.
            this.TenthSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetHashCodeButton()
        {
            return this.HashCodeButton;
        }

        /// <summary>
        /// Writes HashCodeButton and binds HandleHashCodeButtonClick to its Click event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetHashCodeButton(ToolStripButton e)
        {
            // The delegate is rebuilt per call; removal still matches the earlier subscription
            // because target and method are the same.
            EventHandler handler = new EventHandler(this.HandleHashCodeButtonClick);
            if (this.HashCodeButton != null)
            {
                this.HashCodeButton.Click -= handler;
            }
            this.HashCodeButton = e;
            if (this.HashCodeButton != null)
            {
                this.HashCodeButton.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripButton GetVerifyButton()
        {
            return this.VerifyButton;
        }

        /// <summary>
        /// Writes VerifyButton and binds HandleVerifyButtonClick to its Click event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetVerifyButton(ToolStripButton e)
        {
            // Re-passing the current button detaches and then reattaches it, so
            // HandleVerifyButtonClick stays subscribed once.
            EventHandler handler = new EventHandler(this.HandleVerifyButtonClick);
            if (this.VerifyButton != null)
            {
                this.VerifyButton.Click -= handler;
            }
            this.VerifyButton = e;
            if (this.VerifyButton != null)
            {
                this.VerifyButton.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetFindMenuItem()
        {
            return this.FindMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetFindMenuItem(ToolStripMenuItem e)
        {
            // Binds ShowFindDialogClick. Find Next has its own handler in SetFindNextMenuItem.
            EventHandler handler = new EventHandler(this.ShowFindDialogClick);
            if (this.FindMenuItem != null)
            {
                this.FindMenuItem.Click -= handler;
            }
            this.FindMenuItem = e;
            if (this.FindMenuItem != null)
            {
                this.FindMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetCopyAllMenuItem()
        {
            return this.CopyAllMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetCopyAllMenuItem(ToolStripMenuItem e)
        {
            // Binds CopyAllClick, distinct from CopyClick, so the two items run different
            // handlers.
            EventHandler handler = new EventHandler(this.CopyAllClick);
            if (this.CopyAllMenuItem != null)
            {
                this.CopyAllMenuItem.Click -= handler;
            }
            this.CopyAllMenuItem = e;
            if (this.CopyAllMenuItem != null)
            {
                this.CopyAllMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetTwelfthSeparator()
        {
            return this.TwelfthSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetTwelfthSeparator(ToolStripSeparator e)
        {
            // Stores the separator only.
            this.TwelfthSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripSeparator GetEleventhSeparator()
        {
            return this.EleventhSeparator;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetEleventhSeparator(ToolStripSeparator e)
        {
            // Stores the separator only.
            this.EleventhSeparator = e;
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetWordWrapMenuItem()
        {
            return this.WordWrapMenuItem;
        }

        /// <summary>
        /// Writes WordWrapMenuItem and binds ToggleWordWrapClick to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetWordWrapMenuItem(ToolStripMenuItem e)
        {
            // Binds ToggleWordWrapClick in the same order as the other item setters.
            EventHandler handler = new EventHandler(this.ToggleWordWrapClick);
            if (this.WordWrapMenuItem != null)
            {
                this.WordWrapMenuItem.Click -= handler;
            }
            this.WordWrapMenuItem = e;
            if (this.WordWrapMenuItem != null)
            {
                this.WordWrapMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetFindNextMenuItem()
        {
            return this.FindNextMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetFindNextMenuItem(ToolStripMenuItem e)
        {
            // Binds ShowFindNextClick; swapping this item leaves the Find item's binding
            // untouched.
            EventHandler handler = new EventHandler(this.ShowFindNextClick);
            if (this.FindNextMenuItem != null)
            {
                this.FindNextMenuItem.Click -= handler;
            }
            this.FindNextMenuItem = e;
            if (this.FindNextMenuItem != null)
            {
                this.FindNextMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetDeleteMenuItem()
        {
            return this.DeleteMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetDeleteMenuItem(ToolStripMenuItem e)
        {
            // Binds DeleteClick, separate from the Clear item's handler below.
            EventHandler handler = new EventHandler(this.DeleteClick);
            if (this.DeleteMenuItem != null)
            {
                this.DeleteMenuItem.Click -= handler;
            }
            this.DeleteMenuItem = e;
            if (this.DeleteMenuItem != null)
            {
                this.DeleteMenuItem.Click += handler;
            }
        }

        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetClearMenuItem()
        {
            return this.ClearMenuItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
        internal virtual void SetClearMenuItem(ToolStripMenuItem e)
        {
            // Binds ClearTextClick. A null argument unhooks the old item and leaves the field
            // null.
            EventHandler handler = new EventHandler(this.ClearTextClick);
            if (this.ClearMenuItem != null)
            {
                this.ClearMenuItem.Click -= handler;
            }
            this.ClearMenuItem = e;
            if (this.ClearMenuItem != null)
            {
                this.ClearMenuItem.Click += handler;
            }
        }

        /// <summary>
        /// Returns the field as stored. This file defines no setter for it, so it carries no event
        /// wiring from here.
        /// </summary>
        [DebuggerNonUserCode]
        internal virtual ToolStripMenuItem GetStripDocumentMenuItem()
        {
            return this.StripDocumentMenuItem;
        }
    }
}
