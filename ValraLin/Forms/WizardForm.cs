using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Forms.Wizard;

namespace ValraLin.Forms
{
    /// <summary>
    /// Dialog whose pages are panels added to wizard under page numbers and shown one at a time
    /// in number order. Next checks the page through OnWizardValidation; on the last page it
    /// becomes Finish, which checks the page the same way and saves through OnWizardFinished.
    /// </summary>
    public class WizardForm : EditForm
    {
        protected readonly WizardPages wizard;
        private readonly UltraButton btnBack;
        private readonly Label lblCounter;
        private bool nextEnabled = true;

        public WizardForm()
        {
            wizard = new WizardPages(this);
            btnBack = new UltraButton { Text = "Back", Size = new System.Drawing.Size(88, 32), Dock = DockStyle.Right, Enabled = false };
            btnBack.Click += (o, e) => wizard.Back();
            lblCounter = new Label { Dock = DockStyle.Right, Width = 56, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, BackColor = System.Drawing.Color.Transparent };
            pnlButtons.ClientArea.Controls.Add(btnBack);
            pnlButtons.ClientArea.Controls.Add(lblCounter);
        }

        protected virtual void OnWizardValidation(WizardValidationEventArgs e) { }
        protected virtual void OnWizardBeforeNavigation(WizardBeforeNavigationEventArgs e) { }
        protected virtual void OnWizardBetweenNavigation(WizardBetweenNavigationEventArgs e) { }
        protected virtual void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e) { }

        /// <summary>Finishing: Validation, then the save worker.</summary>
        protected virtual void OnWizardFinished(EventArgs e) => base.OnSaveClick(e);

        protected override void OnSaveClick(EventArgs e)
        {
            if (IsSaving || !nextEnabled) return;
            if (!wizard.IsLast) wizard.Next();
            else if (wizard.Valid()) OnWizardFinished(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (wizard.Current < 0 && wizard.Count > 0) wizard.Current = wizard.First;
        }

        protected void NextButtonEnabled(bool enabled) => nextEnabled = enabled;
        protected void BackButtonEnabled(bool enabled) => btnBack.Enabled = enabled && !wizard.IsFirst;
        protected void PageCounterVisible(bool visible) => lblCounter.Visible = visible;

        /// <summary>Adds or removes the page as the setting asks.</summary>
        protected void PageVisibility(int page, bool visible, Control panel)
        {
            if (visible) wizard.AddPanel(page, panel); else wizard.RemovePanel(page);
        }

        private void UpdateButtons()
        {
            btnBack.Enabled = !wizard.IsFirst;
            SaveText = wizard.IsLast ? "Finish" : "Next";
            var pages = wizard.Pages;
            lblCounter.Text = (pages.IndexOf(wizard.Current) + 1) + " of " + pages.Count;
        }

        /// <summary>The wizard's pages, kept in page number order.</summary>
        public class WizardPages
        {
            private readonly WizardForm form;
            private readonly SortedDictionary<int, Control> panels = new SortedDictionary<int, Control>();
            private int current = -1;

            internal WizardPages(WizardForm form) { this.form = form; }

            internal List<int> Pages => panels.Keys.ToList();
            internal int Count => panels.Count;
            internal int First => panels.Keys.First();
            internal bool IsFirst => Count == 0 || current == First;
            internal bool IsLast => Count == 0 || current == panels.Keys.Last();

            public void AddPanel(int page, Control panel)
            {
                panels[page] = panel;
                panel.Visible = page == current;
                if (panel.Parent == null) form.Controls.Add(panel);
                panel.Dock = DockStyle.Fill;
                panel.BringToFront();
                if (current >= 0) form.UpdateButtons();
            }

            public void RemovePanel(int page)
            {
                if (!panels.TryGetValue(page, out var panel)) return;
                panel.Visible = false;
                panels.Remove(page);
                if (current >= 0) form.UpdateButtons();
            }

            public bool Contains(int page) => panels.ContainsKey(page);

            /// <summary>The page shown; setting it shows that page without any checks.</summary>
            public int Current
            {
                get { return current; }
                set { Show(value, value >= current); }
            }

            public void Next()
            {
                var next = panels.Keys.Where(p => p > current).DefaultIfEmpty(-1).First();
                if (next < 0 || !Valid()) return;
                Go(next, true);
            }

            /// <summary>Checks the page shown through OnWizardValidation, as Next and Finish do.</summary>
            public bool Valid()
            {
                var valid = new WizardValidationEventArgs(current);
                form.OnWizardValidation(valid);
                return valid.Passed;
            }

            public void Back()
            {
                var back = panels.Keys.Where(p => p < current).DefaultIfEmpty(-1).Last();
                if (back >= 0) Go(back, false);
            }

            private void Go(int page, bool forward)
            {
                var before = new WizardBeforeNavigationEventArgs(current, page, forward);
                form.OnWizardBeforeNavigation(before);
                if (!before.Cancel) Show(page, forward);
            }

            private void Show(int page, bool forward)
            {
                if (!panels.ContainsKey(page)) return;
                if (panels.TryGetValue(current, out var old)) old.Visible = false;
                form.OnWizardBetweenNavigation(new WizardBetweenNavigationEventArgs(current, page));
                current = page;
                panels[page].Visible = true;
                form.UpdateButtons();
                form.OnWizardAfterNavigation(new WizardAfterNavigationEventArgs(page, forward));
            }
        }
    }
}
