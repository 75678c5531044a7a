using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.FlagItems
{
    /// <summary>
    /// Names the farm's three animal flags; the names are kept with the business's cattle
    /// settings and head the flag columns and the flag dialogs.
    /// </summary>
    public class frmFlagSetup : EditForm
    {
        private readonly TextBox txtFlag1 = new TextBox { Width = 220, MaxLength = 50 };
        private readonly TextBox txtFlag2 = new TextBox { Width = 220, MaxLength = 50 };
        private readonly TextBox txtFlag3 = new TextBox { Width = 220, MaxLength = 50 };

        public frmFlagSetup()
        {
            SetHeader("Flag Setup");
            ClientSize = new Size(360, 220);
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            foreach (var (caption, editor) in new[] { ("Flag 1", txtFlag1), ("Flag 2", txtFlag2), ("Flag 3", txtFlag3) })
            {
                panel.Controls.Add(new Label { Text = caption + ":", AutoSize = true, Anchor = AnchorStyles.Left });
                panel.Controls.Add(editor);
            }
            Controls.Add(panel);
            panel.BringToFront();

            txtFlag1.Text = Globals.BusinessDetails.Cattle.Flags.Flag1Name;
            txtFlag2.Text = Globals.BusinessDetails.Cattle.Flags.Flag2Name;
            txtFlag3.Text = Globals.BusinessDetails.Cattle.Flags.Flag3Name;
            ActiveControl = txtFlag1;
        }

        protected override bool Validation()
        {
            ClearAllErrors();
            foreach (var (caption, editor) in new[] { ("Flag 1", txtFlag1), ("Flag 2", txtFlag2), ("Flag 3", txtFlag3) })
                if (string.IsNullOrWhiteSpace(editor.Text))
                    AddError(-1, ValidationMessage.MissingEnter(caption + " name"), editor);
            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Settings";
            Globals.BusinessDetails.Cattle.Flags.Flag1Name = txtFlag1.Text.Trim();
            Globals.BusinessDetails.Cattle.Flags.Flag2Name = txtFlag2.Text.Trim();
            Globals.BusinessDetails.Cattle.Flags.Flag3Name = txtFlag3.Text.Trim();
            Globals.BusinessDetails.SaveCattle();
        }
    }
}
