using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Sheep;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Sheep.RetagItems
{
    /// <summary>
    /// Edits a slaughter tag replacement: the date, flock, location, the number of sheep and the lists of
    /// original and replacement tags, saved as frmEditRetag saves its multi-tag modes.
    /// </summary>
    public class frmEditRetagSlaughter : EditForm
    {
        private readonly DateEditor dtpDate = new DateEditor();
        private readonly FlockDropDown ddFlock = new FlockDropDown();
        private readonly UltraLabel lblFlock;
        private readonly LocationDropDown ddLocation = new LocationDropDown();
        private readonly PaddedEditor numQty = new PaddedEditor { Minimum = 0 };
        private readonly UltraLabel lblQty;
        private readonly UltraTextEditor txtOriginalTags = new UltraTextEditor { Multiline = true, Height = 80 };
        private readonly UltraTextEditor txtReplacementTags = new UltraTextEditor { Multiline = true, Height = 80 };
        private readonly UltraTextEditor txtNotes = new UltraTextEditor { Multiline = true, Height = 60, MaxLength = 255 };
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(12), AutoScroll = true };

        public frmEditRetagSlaughter(Retag replacement)
        {
            Replacement = replacement;
            SetHeader("View/Edit Tag Replacement");
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow("Date", dtpDate);
            lblFlock = AddRow("Flock", ddFlock);
            AddRow("Location", ddLocation);
            lblQty = AddRow("Quantity", numQty);
            AddRow("Original tags", txtOriginalTags);
            AddRow("Replacement tags", txtReplacementTags);
            AddRow("Notes", txtNotes);
            Controls.Add(table);
            table.BringToFront();
            ClientSize = new System.Drawing.Size(460, 520);

            dtpDate.Value = replacement.EventDate;
            ddFlock.FlockId = replacement.FlockId;
            ddLocation.LocationId = replacement.EventLocation;
            numQty.Value = replacement.Qty;
            txtOriginalTags.Text = replacement.OriginalTags;
            txtReplacementTags.Text = replacement.ReplacementTags;
            txtNotes.Text = replacement.Notes;
        }

        public Retag Replacement { get; }

        private UltraLabel AddRow(string caption, Control editor)
        {
            var label = new UltraLabel { Text = caption, Dock = DockStyle.Fill };
            editor.Dock = DockStyle.Fill;
            table.Controls.Add(label);
            table.Controls.Add(editor);
            return label;
        }

        protected override bool Validation()
        {
            ClearAllErrors();
            if (ddFlock.Empty) AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            if (numQty.AsInteger <= 0) AddError(-1, ValidationMessage.MissingEnter("Quantity"), numQty, lblQty);
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            Replacement.EventDate = dtpDate.Value;
            Replacement.FlockId = ddFlock.FlockId;
            Replacement.EventLocation = ddLocation.LocationId;
            Replacement.Holding = ddLocation.HoldingId;
            Replacement.Qty = numQty.AsInteger;
            Replacement.OriginalTags = txtOriginalTags.Text;
            Replacement.ReplacementTags = txtReplacementTags.Text;
            Replacement.Notes = txtNotes.Text;

            using (var connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Updating Tag Replacement";
                Replacement.Update();
                connection.Commit();
            }
        }
    }
}
