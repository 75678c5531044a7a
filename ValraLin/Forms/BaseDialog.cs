using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using ValraLin.Data.Enums;
using ValraLin.Forms.DialogError;
using ValraLin.Validation;

namespace ValraLin.Forms
{
    /// <summary>
    /// Base of the program's dialogs: a header, a footer panel (pnlButtons) with a status line
    /// and progress bar, validation errors kept per page (-1 for a dialog without pages), and a
    /// save that runs Save on a worker after Validation passes.
    /// </summary>
    public class BaseDialog : Form
    {
        public enum MotifType
        {
            Access, Add, Agrident300, Animal, BCMS, Background, Banner, Blue, BlueRounded, Bottom, Browse, CallCentre,
            Camera, CancelContinue, CardinalRose, Cattle, CattleEvent, Circle, Cog, Colour1, Contemporary, ControlPanel,
            CorporateSoftBlue, Custom, Cyviren, CyvirenCanvas, DarkBlue, DarkBlueCategory, DarkFlat, Default, Delete,
            Dialog, DodgerBlue, Download, Edit, Editing, Ellipse, Excel, Excel2007Ultra, Export, Farm, Find, Flat, Form,
            Fullscreen, Gallagher, Graphite, Green, Grid, Hardware, Header, Hide, Icon, Image, Import, Information,
            Invoices, Item, Jabce, Journal, Land, Light, Light_Gray_and_Mid_Gray, List, ListWide2, MDI, Maintenance,
            Material, Medical, Message, Mint, Modern, MotifPortal, Motif_Generic_Edit, Ms2003, Narrow, NoCancel, None,
            None_NPT, Normal, Nuance, Office2003, Office2010, Office2013, Office2013Palette, Office2013White,
            OrangePanel, Orchid, Panel, PassThru, Phs, PhsInformation, Pink, Pit, PonyExpress, PopupCommandDialog,
            Portal, Print, Progress, Purple, Question, RalveLia, RalveLiaWindows, Read, RedWhite, Register, Reveal,
            Ribbon, Rounded, Save, Search, Send, Settings, Sheep, Simple, Small, Square, Standard, StandardDialog,
            StoneDialog, Support, SystemManager, Tablet, Tall, TaskDialog, Thin, Toolbars, Tractor, Triple, Type2,
            UltraFlat, UltraForm, Upload, Utility, VS2008, VS2010, ValraLin, Vista, Warning, Water, Welcome, White,
            Widget, Window, Windows, Windows7, Wizard, WizardFinish, Work, Workstation, XrsIiImport
        }

        protected UltraPanel pnlButtons;
        private readonly UltraLabel lblHeader;
        private readonly Label lblStatus;
        private readonly ProgressBar prgStatus;
        private readonly UltraButton btnRetry;
        private ErrorPanel errorPanel;
        private readonly BackgroundWorker saveWorker = new BackgroundWorker();
        private readonly BackgroundWorker loadWorker = new BackgroundWorker();
        private readonly List<KeyValuePair<int, ValidationItem>> validation = new List<KeyValuePair<int, ValidationItem>>();
        private Theme theme = Theme.NotSet;
        private bool completed;

        public BaseDialog()
        {
            components = new Container();
            ToolTipController = new UltraToolTipManager(components);
            InfoToolTipManager = new UltraToolTipManager(components);
            lblHeader = new UltraLabel { Dock = DockStyle.Top, Height = 47, Name = "lblHeader", Padding = new Size(12, 0) };
            lblHeader.Appearance.FontData.SizeInPoints = 12;
            lblHeader.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            pnlButtons = new UltraPanel { Dock = DockStyle.Bottom, Height = 48, Name = "pnlButtons", StyleSetName = "DialogFooter" };
            lblStatus = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.Transparent };
            prgStatus = new ProgressBar { Dock = DockStyle.Bottom, Height = 4, Visible = false };
            btnRetry = new UltraButton { Dock = DockStyle.Left, Width = 88, Visible = false };
            btnRetry.Click += (o, e) => { HideError(); OnErrorRetry(); };
            pnlButtons.ClientArea.Controls.Add(lblStatus);
            pnlButtons.ClientArea.Controls.Add(btnRetry);
            pnlButtons.ClientArea.Controls.Add(prgStatus);
            Controls.Add(lblHeader);
            Controls.Add(pnlButtons);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            saveWorker.DoWork += (o, e) => Save();
            saveWorker.RunWorkerCompleted += SaveWorker_RunWorkerCompleted;
            loadWorker.DoWork += (o, e) => OnLoadData(e);
            loadWorker.RunWorkerCompleted += (o, e) => OnLoadDataComplete(e);
        }

        private IContainer components;

        protected UltraToolTipManager ToolTipController { get; }
        protected UltraToolTipManager InfoToolTipManager { get; }

        /// <summary>The skin's warning background, for cells that warn, as on the validatable panels.</summary>
        protected Infragistics.Win.Appearance WarningAppearance => warningAppearance ?? (warningAppearance = new Infragistics.Win.Appearance { BackColor = Skins.Runtime.GetResourceBackColor("Y2Background") });
        private Infragistics.Win.Appearance warningAppearance;

        /// <summary>The skin's error background, as on the validatable panels.</summary>
        protected Infragistics.Win.Appearance ErrorAppearance => errorAppearance ?? (errorAppearance = new Infragistics.Win.Appearance { BackColor = Skins.Runtime.GetResourceBackColor("R1Background") });
        private Infragistics.Win.Appearance errorAppearance;

        /// <summary>Raised when a save changes what the notification panel counts.</summary>
        public event EventHandler NotificationChange;

        protected virtual void OnNotificationChange()
        {
            NotificationChange?.Invoke(this, EventArgs.Empty);
        }

        [DefaultValue(MotifType.None)]
        public MotifType Motif { get; set; } = MotifType.None;

        [DefaultValue(Theme.NotSet)]
        public Theme Theme
        {
            get { return theme; }
            set { theme = value; OnThemeChanged(value); }
        }

        /// <summary>Runs OnLoadData on a worker once the dialog is shown.</summary>
        [DefaultValue(false)]
        public bool AutoLoadData { get; set; }

        /// <summary>Screen for the main window to open once this dialog has closed.</summary>
        public FormNavigationItem LoadOnExit { get; protected set; }

        [Browsable(false)]
        public bool IsSaving { get; private set; }

        /// <summary>Status line text; safe to set from a worker thread.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Status
        {
            get { return lblStatus.Text; }
            set { OnUi(() => lblStatus.Text = value ?? string.Empty); }
        }

        protected virtual void OnThemeChanged(Theme newTheme) { }

        protected void SetHeader(string text) => lblHeader.Text = text;

        /// <summary>Header with a second line under the title, e.g. the animal being edited.</summary>
        protected void SetHeader(string text, string subText) => lblHeader.Text = string.IsNullOrEmpty(subText) ? text : text + Environment.NewLine + subText;

        /// <summary>Widens the dialog to at least minWidth, keeping it centred unless told not to.</summary>
        protected void ReSizeForm(int minWidth, bool centre = true)
        {
            if (minWidth == Width) return;
            int left = Left + (Width - minWidth) / 2;
            Width = minWidth;
            if (centre) Left = Math.Max(0, left);
        }

        protected virtual bool Validation() => true;

        protected virtual void Save() { }

        protected virtual void OnAfterSave(EventArgs e) { }

        protected virtual void OnLoadData(DoWorkEventArgs e) { }

        protected virtual void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) NotifyError(e.Error);
        }

        public virtual bool Help() => false;

        protected virtual void OnErrorRetry() { }

        protected virtual void OnDispose(bool disposing) { }

        protected void RunSaveWorker()
        {
            if (IsSaving) return;
            IsSaving = true;
            completed = false;
            Status = "Saving";
            saveWorker.RunWorkerAsync();
        }

        private void SaveWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsSaving = false;
            if (e.Error != null) { NotifyError(e.Error); return; }
            OnAfterSave(EventArgs.Empty);
            // A save that reported its own completion stays open to show it.
            if (!completed) DialogResult = DialogResult.OK;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (AutoLoadData && !DesignMode) loadWorker.RunWorkerAsync();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.F1) Help();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // A dialog cannot close while its save is running.
            if (IsSaving) e.Cancel = true;
        }

        #region Progress
        protected void ProgressStart(int count) => OnUi(() => { prgStatus.Maximum = Math.Max(1, count); prgStatus.Value = 0; prgStatus.Visible = true; });
        protected void ProgressOne() => OnUi(() => { if (prgStatus.Value < prgStatus.Maximum) prgStatus.Value++; });
        protected void ProgressSet(int percent) => OnUi(() => { prgStatus.Maximum = 100; prgStatus.Value = Math.Max(0, Math.Min(100, percent)); prgStatus.Visible = true; });
        protected void ProgressEnd() => OnUi(() => prgStatus.Visible = false);

        /// <summary>Ends the progress and keeps the dialog open showing the message.</summary>
        protected void ProgressComplete(string message)
        {
            completed = true;
            ProgressEnd();
            Status = message;
        }

        private void OnUi(Action action)
        {
            if (InvokeRequired) Invoke((MethodInvoker)(() => action())); else action();
        }
        #endregion

        #region Errors
        protected void NotifyError(Exception ex) => NotifyError(ex?.Message ?? string.Empty, ex, null);

        protected void NotifyError(string message) => NotifyError(message, null, null);

        protected void NotifyError(string message, Exception ex) => NotifyError(message, ex, null);

        /// <summary>Shows the error over the dialog; with retryText a button offers OnErrorRetry.</summary>
        protected void NotifyError(string message, Exception ex, string retryText)
        {
            OnUi(() =>
            {
                HideError();
                Status = string.Empty;
                ProgressEnd();
                errorPanel = new ErrorPanel(message, ex) { Dock = DockStyle.Fill };
                Controls.Add(errorPanel);
                errorPanel.BringToFront();
                btnRetry.Text = retryText ?? string.Empty;
                btnRetry.Visible = retryText != null;
            });
        }

        private void HideError()
        {
            btnRetry.Visible = false;
            if (errorPanel == null) return;
            Controls.Remove(errorPanel);
            errorPanel.Dispose();
            errorPanel = null;
        }
        #endregion

        #region Validation
        public void AddError(int page, ValidationItem item)
        {
            validation.Add(new KeyValuePair<int, ValidationItem>(page, item));
            if (item.Editor == null) return;
            if (item.Severity == Data.Validation.Severity.Error) SetStyle(item.Editor, "ErrorEditor");
            // A warning never replaces an error's style on the same editor.
            else if (GetStyle(item.Editor) != "ErrorEditor") SetStyle(item.Editor, "WarningEditor");
            if (item.Prompt != null) ToolTipController.SetUltraToolTip(item.Prompt, new UltraToolTipInfo(item.Tooltip, Infragistics.Win.ToolTipImage.Error, null, Infragistics.Win.DefaultableBoolean.True));
        }

        public void AddError(int page, ValidationItem item, Control editor, UltraLabel prompt)
        {
            item.Editor = editor;
            item.Prompt = prompt;
            AddError(page, item);
        }

        public void AddError(int page, ValidationItem item, Control editor) => AddError(page, item, editor, null);

        // A dialog without pages keeps its errors on page -1.
        public void AddError(ValidationItem item) => AddError(-1, item);

        public void AddError(ValidationItem item, Control editor, UltraLabel prompt = null) => AddError(-1, item, editor, prompt);

        // A null list adds no error: PinEditor.Validation gives null when its code matches.
        protected void AddErrorRange(List<ValidationItem> items, Control editor = null, UltraLabel prompt = null) => items?.ForEach(item => AddError(-1, item, editor ?? item.Editor, prompt ?? item.Prompt));

        protected void AddErrorRange(int page, List<ValidationItem> items) => items?.ForEach(item => AddError(page, item));

        protected void AddErrorRange(int page, List<ValidationItem> items, Control editor, UltraLabel prompt) => items?.ForEach(item => AddError(page, item, editor, prompt));

        /// <summary>Removes the page's errors on the editor and its style.</summary>
        public void ClearError(int page, Control editor)
        {
            foreach (var entry in validation.Where(v => v.Key == page && v.Value.Editor == editor).ToList())
                Remove(entry);
        }

        public void ClearError(Control editor) => ClearError(-1, editor);

        protected void ClearErrors(int page = -1)
        {
            foreach (var entry in validation.Where(v => v.Key == page).ToList())
                Remove(entry);
        }

        protected void ClearAllErrors()
        {
            foreach (var entry in validation.ToList())
                Remove(entry);
        }

        private void Remove(KeyValuePair<int, ValidationItem> entry)
        {
            validation.Remove(entry);
            if (entry.Value.Editor != null) SetStyle(entry.Value.Editor, string.Empty);
            if (entry.Value.Prompt != null) ToolTipController.SetUltraToolTip(entry.Value.Prompt, null);
        }

        /// <summary>True when the page has no errors or the user chose to ignore its warnings.</summary>
        protected bool CheckValidation(int page = -1) => Check(validation.Where(v => v.Key == page));

        protected bool CheckAllValidation() => Check(validation);

        private static bool Check(IEnumerable<KeyValuePair<int, ValidationItem>> entries)
        {
            var items = entries.Select(v => v.Value).ToList();
            if (!items.Any()) return true;
            using (var dialog = new ErrorDialog(items)) return dialog.Check();
        }

        private static string GetStyle(Control c) => Convert.ToString(TypeDescriptor.GetProperties(c).Find("StyleSetName", true)?.GetValue(c));

        private static void SetStyle(Control c, string style) => TypeDescriptor.GetProperties(c).Find("StyleSetName", true)?.SetValue(c, style);

        /// <summary>Enter moves to the next control and Shift+Enter back.</summary>
        protected virtual void NavigateControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SelectNextControl((Control)sender, !e.Shift, true, true, false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            OnDispose(disposing);
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
