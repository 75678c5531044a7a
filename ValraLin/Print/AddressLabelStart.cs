/*
 * Shows a grid of address-label positions so the user can pick where printing should start on a
 * sheet. The constructor loads the label layout for the given key and builds two shared
 * appearances. OnLoad then sizes and places one clickable label per position inside pnlStart, each
 * tagged with its position number. Clicking a cell moves the highlight to it, and StartLabel
 * reports the chosen position number to the caller.
 */
namespace ValraLin.Print
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using ValraLin.Controls;
    using ValraLin.Forms;

    public class AddressLabelStart : EditForm
    {
        /// <summary>
        /// Supplies the Rows and Columns counts that OnLoad uses to size and number the grid.
        /// </summary>
        private readonly AddressLabelSettings settings;
        /// <summary>
        /// Both appearances are shared by every cell, so changing the selection only swaps which
        /// object a cell points to.
        /// </summary>
        private readonly Infragistics.Win.Appearance selected;
        private readonly Infragistics.Win.Appearance empty;
        private UltraLabel startLabel;
        private UltraPanel pnlStart;
        private DialogSectionHeader dialogSectionHeader1;

        public AddressLabelStart(string regkey)
            :base()
        {
            this.InitializeComponent();
            this.SetHeader("Address Labels");

            this.settings = AddressLabelSettings.Load(regkey);

            this.selected = new Infragistics.Win.Appearance
                                  {
                                      BorderColor = Color.Silver,
                                      BackColor = Color.PaleGreen,
                                      Cursor = Cursors.Hand
                                  };

            this.empty = new Infragistics.Win.Appearance
                               {
                                   BorderColor = Color.Silver,
                                   BackColor = Color.White,
                                   Cursor = Cursors.Hand
                               };
        }

        /// <summary>
        /// Returns the 1-based position number from the selected cell's Tag. It needs OnLoad to
        /// have run, because that is where startLabel is first set.
        /// </summary>
        public int StartLabel => (int)this.startLabel.Tag;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // An 8-pixel margin on each side (16 in total) and a 4-pixel gap between neighbouring
            // cells are subtracted before dividing. For example, a width of 395 with 3 columns
            // gives (395 - 16 - 8) / 3 = 123 with integer division.
            var x = (this.pnlStart.Width - 16 - ((this.settings.Columns - 1) * 4)) / this.settings.Columns;
            var y = (this.pnlStart.Height - 16 - ((this.settings.Rows - 1) * 4)) / this.settings.Rows;

            var size = new Size(x, y);

            for (var row = 0; row < this.settings.Rows; row++)
            {
                for (var col = 0; col < this.settings.Columns; col++)
                {
                    // Tag numbers the cells row by row starting at 1, so with 3 columns the cell
                    // at row 1, column 2 gets 1 * 3 + 2 + 1 = 6.
                    var position = new UltraLabel
                    {
                        Size = size,
                        BorderStyleOuter = UIElementBorderStyle.Solid,
                        Location = new Point(8 + (col * (size.Width + 4)), 8 + (row * (size.Height + 4))),
                        Tag = (row * this.settings.Columns) + col + 1,
                        AutoSize = false,
                        Appearance = this.empty,
                        UseAppStyling = false,
                        UseOsThemes = DefaultableBoolean.False
                    };

                    this.pnlStart.ClientArea.Controls.Add(position);
                    position.Click += this.Position_Click;

                    // Only the top-left cell, position 1, is selected when the form opens.
                    if (row + col == 0)
                    {
                        this.startLabel = position;
                    }
                }
            }

            this.startLabel.Appearance = this.selected;
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            this.startLabel?.Dispose();
            this.selected?.Dispose();
            this.empty?.Dispose();
        }

        private void Position_Click(object sender, EventArgs e)
        {
            // Only the previous selection needs resetting, because every other cell already uses
            // the empty appearance.
            this.startLabel.Appearance = this.empty;

            this.startLabel = (UltraLabel)sender;
            this.startLabel.Appearance = this.selected;
        }

        private void InitializeComponent()
        {
            this.pnlStart = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 424);
            this.pnlButtons.Size = new System.Drawing.Size(395, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlStart
            // 
            this.pnlStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStart.Location = new System.Drawing.Point(0, 72);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Size = new System.Drawing.Size(395, 352);
            this.pnlStart.TabIndex = 105;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 48);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(395, 24);
            this.dialogSectionHeader1.TabIndex = 108;
            this.dialogSectionHeader1.Title = "Select printing start position";
            // 
            // AddressLabelStart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(395, 472);
            this.Controls.Add(this.pnlStart);
            this.Controls.Add(this.dialogSectionHeader1);
            this.Name = "AddressLabelStart";
            this.SaveText = "Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Address Labels";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dialogSectionHeader1, 0);
            this.Controls.SetChildIndex(this.pnlStart, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlStart.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
