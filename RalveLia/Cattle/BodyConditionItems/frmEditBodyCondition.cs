using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Connection = RalveLia.Data.Db.Farm.Connection;

namespace RalveLia.Cattle.BodyConditionItems
{
    /// <summary>
    /// Edits one body condition score: its date, the score in half steps from one to five, the
    /// weight and the notes.
    /// </summary>
    public class frmEditBodyCondition : EditForm
    {
        private readonly DateEditor dtpBodyCondition = new DateEditor { Width = 160 };
        private readonly ComboBox ddScore = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
        private readonly PaddedEditor numWeight = new PaddedEditor { Width = 160 };
        private readonly TextBox txtEventNotes = new TextBox { Multiline = true, Width = 300, Height = 60 };
        private readonly TextBox txtAnimalNotes = new TextBox { Multiline = true, Width = 300, Height = 60 };

        public frmEditBodyCondition(BodyCondition bodyCondition)
        {
            BodyCondition = bodyCondition;
            SetHeader("View/Edit Body Condition Score", bodyCondition.Animal.DialogTitle);
            ClientSize = new Size(420, 400);
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            foreach (var (caption, editor) in new (string, Control)[]
                     { ("Date scored", dtpBodyCondition), ("Score", ddScore), ("Weight", numWeight), ("Event notes", txtEventNotes), ("Animal notes", txtAnimalNotes) })
            {
                panel.Controls.Add(new Label { Text = caption + ":", AutoSize = true, Anchor = AnchorStyles.Left });
                panel.Controls.Add(editor);
            }
            Controls.Add(panel);
            panel.BringToFront();

            ddScore.Items.AddRange(Enumerable.Range(2, 9).Select(half => (object)(half / 2M)).ToArray());
            dtpBodyCondition.Value = bodyCondition.EventDate;
            ddScore.SelectedItem = ddScore.Items.Cast<decimal>().FirstOrDefault(score => score == bodyCondition.Score);
            numWeight.Value = bodyCondition.Weight;
            txtEventNotes.Text = bodyCondition.EventNotes;
            txtAnimalNotes.Text = bodyCondition.AnimalNotes;
            ActiveControl = dtpBodyCondition;
        }

        public BodyCondition BodyCondition { get; }

        protected override bool Validation()
        {
            ClearAllErrors();
            if (BodyCondition.Animal.DateOfBirth > dtpBodyCondition.Value)
                AddError(-1, ValidationMessage.DateBefore("Date scored", "Date of birth"), dtpBodyCondition);
            if (ddScore.SelectedIndex < 0)
                AddError(-1, ValidationMessage.MissingSelect("Score"), ddScore);
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            BodyCondition.EventDate = dtpBodyCondition.Value;
            BodyCondition.Score = (decimal)ddScore.SelectedItem;
            BodyCondition.Weight = numWeight.Value;
            BodyCondition.EventNotes = txtEventNotes.Text;
            BodyCondition.AnimalNotes = txtAnimalNotes.Text;

            using (var dbConnection = Connection.DbConnection)
            {
                dbConnection.Open(true);
                Status = "Updating Body Condition Score";
                BodyCondition.Update();
                BodyCondition.Animal.ReSync();
                dbConnection.Commit();
            }
        }
    }
}
