/*
 * A user control that shows a row of flat buttons, one for each integer option, with at most one
 * highlighted as the selected value; -1 stands for no selection. Populate rebuilds the table
 * columns and buttons from value/label pairs and stores each button in a list sorted by its value.
 * Clicks, the arrow keys and Delete all go through SelectedValue or Clear, which swap button
 * appearances and raise ValueChanged. Arrow navigation moves in ascending value order, which can
 * differ from the on-screen column order.
 */
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Data;

namespace ValraLin.Controls {
    public class CyvirenOptionList : UserControl {
        /// <summary>
        /// Keyed by each button's data value and sorted by that key, so index order in Values is
        /// ascending value order; Populate passing the same value twice makes Add throw.
        /// </summary>
        private readonly SortedList<int, Infragistics.Win.Misc.UltraButton> buttons;
        private int selectedValue;
        /// <summary>
        /// The same two appearance objects are given to every button, so a button shows as selected
        /// or unselected by which object it holds.
        /// </summary>
        private readonly Infragistics.Win.Appearance selectedAppearance;
        private readonly Infragistics.Win.Appearance unselectedAppearance;

        private IContainer components;
        private TableLayoutPanel pnlButtons;
        private Infragistics.Win.Misc.UltraLabel lblRight;
        private Button btnFocus;

        public CyvirenOptionList()
        {
            InitializeComponent();

            selectedAppearance = new Infragistics.Win.Appearance {
                BackColor = Color.FromArgb(0x80, 0x97, 0xC8),
                ForeColor = Color.White,
                BorderColor = Color.Silver
            };

            unselectedAppearance = new Infragistics.Win.Appearance {
                BackColor = Color.White,
                ForeColor = Color.DimGray,
                BorderColor = Color.Silver
            };

            selectedAppearance.FontData.SizeInPoints = 10f;
            unselectedAppearance.FontData.SizeInPoints = 10f;

            buttons = new SortedList<int, Infragistics.Win.Misc.UltraButton>();

            selectedValue = -1;
        }

        [DefaultValue(-1)]
        public int SelectedValue {
            get {
                return selectedValue;
            }
            // Every button is reset to unselected before the matching one is highlighted; an
            // unknown value, e.g. 7 when the buttons hold 1, 2 and 3, leaves all buttons
            // unselected and stores -1. ValueChanged fires on every set, even when the value is
            // unchanged.
            set {
                foreach (var pair in buttons) {
                    pair.Value.Appearance = unselectedAppearance;
                }

                if (buttons.ContainsKey(value)) {
                    selectedValue = value;
                    buttons[value].Appearance = selectedAppearance;
                }
                else {
                    selectedValue = -1;
                }

                OnValueChanged(EventArgs.Empty);
            }
        }

        public bool IsEmpty {
            get { return selectedValue == -1; }
        }

        /// <summary>
        /// Labels each number with its ToString text and hands the pairs to the main overload.
        /// </summary>
        public void Populate(int[] numbers) {
            var pairs = new DisplayPairList<int>();

            foreach (var number in numbers) {
                pairs.Add(number, number.ToString());
            }

            Populate(pairs);
        }

        public void Populate(List<int> numbers) {
            var pairs = new DisplayPairList<int>();

            foreach (var number in numbers) {
                pairs.Add(number, number.ToString());
            }

            Populate(pairs);
        }

        public void Populate(DisplayPairList<int> pairs) {
            // Each column gets the same percent weight, e.g. 4 pairs give 0.25 each, so the row's
            // width is split equally.
            var width = 1f / pairs.Count;

            buttons.Clear();
            // Always removes index 0, because the collection shrinks with each removal.
            while (pnlButtons.Controls.Count > 0) {
                var old = pnlButtons.Controls[0];
                pnlButtons.Controls.Remove(old);
                old.Dispose();
            }
            pnlButtons.ColumnStyles.Clear();
            pnlButtons.ColumnCount = pairs.Count;

            for (int i = 0; i < pairs.Count; ++i) {
                pnlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
            }

            var pos = 0;

            foreach (var item in pairs) {
                var container = new Infragistics.Win.Misc.UltraPanel();
                container.Margin = new Padding(0, 0, 0, 0);
                container.Dock = DockStyle.Fill;

                var button = new Infragistics.Win.Misc.UltraButton();
                button.Margin = new Padding(0, 0, 0, 0);
                button.UseAppStyling = false;
                button.UseOsThemes = DefaultableBoolean.False;
                button.UseFlatMode = DefaultableBoolean.True;
                button.Appearance = unselectedAppearance;
                button.ShowFocusRect = false;
                button.ShowOutline = false;
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;

                container.ClientArea.Controls.Add(button);

                // One pixel wider than its container and anchored on all sides, so the button
                // resizes along with the panel.
                button.Size = new Size(container.Width + 1, container.Height);
                button.Text = item.DisplayValue;
                button.Tag = item.DataValue;
                button.WrapText = false;
                button.TabStop = false;
                button.Click += Button_Click;
                button.KeyDown += Button_KeyDown;
                button.KeyUp += Button_KeyUp;
                buttons.Add(item.DataValue, button);

                // pos puts the containers in the single row's columns in input order, while the
                // sorted list orders the same buttons by value.
                pnlButtons.Controls.Add(container, pos++, 0);
            }
        }

        /// <summary>
        /// Unselects every button and raises ValueChanged even if nothing was selected.
        /// </summary>
        public void Clear() {
            foreach (var pair in buttons) {
                pair.Value.Appearance = unselectedAppearance;
            }

            selectedValue = -1;

            OnValueChanged(EventArgs.Empty);
        }

        public event EventHandler ValueChanged;

        protected void OnValueChanged(EventArgs e) {
            ValueChanged?.Invoke(this, e);
        }

        private void Button_Click(object sender, EventArgs e) {
            SelectedValue = (int)((Infragistics.Win.Misc.UltraButton)sender).Tag;
        }

        private void Button_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                Clear();
            }
        }

        private void Button_KeyUp(object sender, KeyEventArgs e) {
            // With no selection, Right picks the lowest value. Otherwise it moves to the next
            // higher value, e.g. values added as 3, 1, 2 with 1 selected: IndexOfKey gives 0, so
            // Values[1] selects 2, even though that button is in the third column. At the highest
            // value nothing changes.
            if (e.KeyCode == Keys.Right) {
                if (selectedValue == -1) {
                    if (buttons.Count > 0) {
                        SelectedValue = (int)buttons.Values[0].Tag;
                    }
                }
                else {
                    var index = buttons.IndexOfKey(selectedValue);

                    if (index < buttons.Count - 1) {
                        SelectedValue = (int)buttons.Values[index + 1].Tag;
                    }
                }

                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Left) {
                // Left does nothing when nothing is selected or the lowest value is already
                // selected.
                if (selectedValue != -1) {
                    var index = buttons.IndexOfKey(selectedValue);

                    if (index > 0) {
                        SelectedValue = (int)buttons.Values[index - 1].Tag;
                    }
                }

                e.Handled = true;
            }
            else {
                // Other keys are passed to the control's own KeyUp subscribers.
                OnKeyUp(e);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the table panel, a one-pixel divider label on the right edge and btnFocus, and
        /// routes the label's and btnFocus's key events to the same handlers the option buttons
        /// use; the two default columns are replaced by the next Populate call.
        /// </summary>
        private void InitializeComponent() {
            pnlButtons = new TableLayoutPanel();
            lblRight = new Infragistics.Win.Misc.UltraLabel();
            btnFocus = new Button();
            SuspendLayout();

            pnlButtons.ColumnCount = 2;
            pnlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            pnlButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            pnlButtons.Dock = DockStyle.Fill;
            pnlButtons.Location = new Point(0, 0);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.RowCount = 1;
            pnlButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            pnlButtons.Size = new Size(200, 23);
            pnlButtons.TabIndex = 653;

            lblRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            lblRight.Location = new Point(199, 0);
            lblRight.Name = "lblRight";
            lblRight.Size = new Size(1, 23);
            lblRight.StyleSetName = "CustomControlDivider";
            lblRight.TabIndex = 654;
            lblRight.KeyUp += Button_KeyUp;

            btnFocus.Location = new Point(8, 0);
            btnFocus.Name = "btnFocus";
            btnFocus.Size = new Size(16, 16);
            btnFocus.TabIndex = 656;
            btnFocus.UseVisualStyleBackColor = true;
            btnFocus.KeyDown += Button_KeyDown;
            btnFocus.KeyUp += Button_KeyUp;

            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(lblRight);
            Controls.Add(pnlButtons);
            Controls.Add(btnFocus);
            Name = "CyvirenOptionList";
            Size = new Size(200, 23);
            ResumeLayout(false);
        }
    }
}
