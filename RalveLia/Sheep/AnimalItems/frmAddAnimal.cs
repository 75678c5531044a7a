using System.Windows.Forms;
using RalveLia.Common.Sheep.EartagItems;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.SheepTypeItems;
using ValraLin;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Sheep.AnimalItems
{
    /// <summary>
    /// Adds a sheep found nowhere in the records (a sire or dam bought in, say) by its eartag,
    /// with its type, sex, breed and date of birth; no event is recorded for it.
    /// </summary>
    public class frmAddAnimal : EditForm
    {
        private EartagEditor txtEartag;
        private SheepTypeDropDown ddSheepType;
        private IntDropDown ddSex;
        private MemoryDropDown ddBreed;
        private DateEditor dtpBirthDate;
        private Infragistics.Win.Misc.UltraLabel lblEartag;

        public frmAddAnimal()
        {
            InitializeComponent();

            SetHeader("Add Animal");

            ddSex.Populate<int>(PhsSex.ValuePairs(true));
            ddSex.Value = PhsSex.Unknown;
            ActiveControl = txtEartag;
        }

        /// <summary>The animal saved, once the dialog closes with OK.</summary>
        public Animal Animal { get; private set; }

        protected override bool Validation()
        {
            ClearAllErrors();

            AddErrorRange(-1, txtEartag.Validation(), txtEartag, lblEartag);
            if (txtEartag.Empty)
                AddError(-1, ValidationMessage.MissingEnter("Eartag"), txtEartag, lblEartag);
            else if (AnimalFactory.Load(txtEartag.Eartag) != null)
                AddError(-1, new ValidationItem(txtEartag.Eartag + " is already recorded"), txtEartag, lblEartag);

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Animal";

            var animal = new Animal(txtEartag.Eartag)
            {
                SheepType = ddSheepType.TypeId,
                AnimalSex = ddSex.Value,
                AnimalBreed = ddBreed.Text.Trim().Truncate(50),
                DateOfBirth = dtpBirthDate.Empty ? Constants.BLANK_DATE : dtpBirthDate.Value
            };
            animal.Update();
            Animal = animal;
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        private void InitializeComponent()
        {
            txtEartag = new EartagEditor();
            ddSheepType = new SheepTypeDropDown();
            ddSex = new IntDropDown();
            ddBreed = new MemoryDropDown { Key = "SheepBreed" };
            dtpBirthDate = new DateEditor();
            lblEartag = AddLabel("Eartag", 56);
            pnlButtons.SuspendLayout();
            SuspendLayout();
            Place(txtEartag, 56, 1);
            AddLabel("Sheep type", 88);
            Place(ddSheepType, 88, 2);
            AddLabel("Sex", 112);
            Place(ddSex, 112, 3);
            AddLabel("Breed", 136);
            Place(ddBreed, 136, 4);
            AddLabel("Date of birth", 160);
            Place(dtpBirthDate, 160, 5);
            lblEartag.StyleSetName = "RequiredLabel";
            pnlButtons.Location = new System.Drawing.Point(0, 200);
            pnlButtons.Size = new System.Drawing.Size(352, 48);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(352, 248);
            Name = "frmAddAnimal";
            Text = "Add Animal";
            Theme = ValraLin.Data.Enums.Theme.Sheep;
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel AddLabel(string text, int top)
        {
            var label = new Infragistics.Win.Misc.UltraLabel { Text = text + ":", Location = new System.Drawing.Point(8, top), Size = new System.Drawing.Size(112, 23), StyleSetName = "OptionalLabel" };
            Controls.Add(label);
            return label;
        }

        private void Place(Control control, int top, int tabIndex)
        {
            control.Location = new System.Drawing.Point(128, top);
            control.Size = new System.Drawing.Size(control is EartagEditor ? 216 : 200, control is EartagEditor ? 28 : 23);
            control.TabIndex = tabIndex;
            control.KeyUp += OnNavigateControl;
            Controls.Add(control);
        }
    }
}
