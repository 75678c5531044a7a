using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using ValraLin.Controls.Buttons;
using Size48x48 = RalveLia.Common.Images.Size48x48;

namespace RalveLia.Cattle.DamCalfItems
{
    /// <summary>
    /// Asks whether an action on the selected dam and calf pairs applies to the dams, the calves
    /// or, where allowed, both. A choice closes the dialog with OK.
    /// </summary>
    public class frmDamOrCalf : ValraLin.Forms.EditForm
    {
        private readonly List<DamCalfPair> pairs;

        public frmDamOrCalf(List<DamCalfPair> pairs, bool allowBoth)
        {
            this.pairs = pairs;
            SuspendLayout();
            SetHeader("Dam or Calf");
            SaveText = "";
            ClientSize = new Size(allowBoth ? 448 : 352, 263);
            AddChoice("Dam", Size48x48.Normal.Cow, Size48x48.Hot.Cow, 56, true, false);
            AddChoice("Calf", Size48x48.Normal.Calf, Size48x48.Hot.Calf, 200, false, true);
            if (allowBoth)
                AddChoice("Both", Size48x48.Normal.CowCalf, Size48x48.Hot.CowCalf, 344, true, true);
            ResumeLayout(false);
        }

        /// <summary>
        /// The chosen animals, dams before calves; read only after the dialog returns OK.
        /// </summary>
        public List<Animal> SelectedAnimals { get; private set; } = new List<Animal>();

        public List<AnimalBatch> SelectedBatchAnimals => SelectedAnimals.Select(item => new AnimalBatch(item)).ToList();

        private void AddChoice(string text, Image normal, Image hot, int left, bool dams, bool calves)
        {
            var button = new ImageButton { Location = new Point(left, 88), Size = new Size(96, 96), ImageSize = new Size(48, 48), StyleSetName = "Custom" };
            button.LoadImages(normal, hot);
            button.Click += (sender, e) =>
            {
                SelectedAnimals = (dams ? pairs.Select(item => item.Dam) : Enumerable.Empty<Animal>())
                    .Concat(calves ? pairs.Select(item => item.Calf) : Enumerable.Empty<Animal>())
                    .Where(item => item != null).ToList();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(button);
            Controls.Add(new Label { Location = new Point(left, 186), Size = new Size(96, 23), Text = text, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
