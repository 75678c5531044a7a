using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.ValueLists;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;

namespace RalveLia.Sheep.AnimalItems {
    /// <summary>
    ///   A general search animal form.
    /// </summary>
    public partial class frmFindAnimal : frmFindAnimalGeneric,  IAnimalListing {

        /// <summary>
        /// Initializes a new instance of the <see cref="frmFindAnimal"/> form.
        /// </summary>
        public frmFindAnimal() {
            InitializeComponent();
            source = new List<Animal>();

            prePopulate = false;
            allowAdd = true;
            autoSelect = true;

            SetHeader("Find Animal");

            // Must be paired with the Unsubscribe in OnDispose, or change notices would keep
            // reaching a disposed form.
            AnimalChangeListener.Subscribe(this);
        }

        /// <summary>
        ///   Initializes the <see cref="frmFindAnimal" /> form pre-populated with the specified items.
        /// </summary>
        /// <param name="items">The items.</param>
        public frmFindAnimal(List<Animal> items) {
            InitializeComponent();
            source = items;
            // An empty list counts as not pre-populated, so the form behaves as a plain search
            // form.
            prePopulate = items.Any();

            allowAdd = true;
            autoSelect = true;

            SetHeader("Find Animal");

            // Must be paired with the Unsubscribe in OnDispose, or change notices would keep
            // reaching a disposed form.
            AnimalChangeListener.Subscribe(this);
        }

        /// <summary>
        ///   Adds an Animal.
        /// </summary>
        /// <returns>
        ///   The newly added Animal.
        /// </returns>
        protected override Animal AddItem() {
            using(var form = new frmAddAnimal()) {
                if(form.ShowDialog() != DialogResult.OK) {
                    // A cancelled add leaves this dialog open and nothing selected.
                    return null;
                }

                // Announces the new animal to every subscribed listing, so other open lists can
                // show it too.
                AnimalChangeListener.AddAnimal(form.Animal);
                selected = form.Animal;
                // Setting DialogResult closes this modal dialog with the new animal already
                // selected, skipping a second pick.
                DialogResult = DialogResult.OK;
                return form.Animal;
            }
        }

        protected override void FormatGrid(InitializeLayoutEventArgs e) {
            var band = e.Layout.Bands[0];

            band.AddColumnTick();
            band.ColumnsShowInOrder(new[] {
                "Tick",
                "ManagementTag",
                "Eartag",
                "FullPedigreeName",
                "SprayNumber",
                "AnimalBreed",
                "SheepType",
                "Location"
            });

            // Rows with no sheep type (-1) display as "-".
            band.Columns["SheepType"].CreateValueList(SheepTypeExtensions.ValuePairs(Globals.SheepTypes), new DisplayPair<int>(-1, "-"));
            // Rows with no location display as "N/A".
            band.Columns["Location"].ValueList = LocationFullValueList.Populate("N/A");

            band.Columns["ManagementTag"].StaticWidth(65);
            band.Columns["Eartag"].StaticWidth(130);
            band.Columns["FullPedigreeName"].StaticWidth(130);
            band.Columns["SprayNumber"].StaticWidth(80);
            band.Columns["AnimalBreed"].StaticWidth(80);
            band.Columns["SheepType"].StaticWidth(80);

            band.Columns["ManagementTag"].Header.Caption = "MTag";
            band.Columns["FullPedigreeName"].Header.Caption = "Name";
            band.Columns["SprayNumber"].Header.Caption = "Spray Num";
            band.Columns["AnimalBreed"].Header.Caption = "Breed";
            band.Columns["SheepType"].Header.Caption = "Type";
            band.ViewOnly();

            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            
            
            // Fixed widths above are the starting point; ResizeAllColumns then scales every column
            // to fill the grid width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // The base formatting runs last, so it can override settings made above.
            base.FormatGrid(e);
        }

        /// <summary>
        ///   Loads the items matching a filter.
        /// </summary>
        /// <param name="strFind">The find.</param>
        /// <returns>
        ///   The items.
        /// </returns>
        protected override List<Animal> OnSearch(string strFind) {
            return AnimalFactory.LoadFind(strFind);
        }


        /// <summary>
        ///   Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"> <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources. </param>
        protected override void OnDispose(bool disposing) {
            base.OnDispose(disposing);
            AnimalChangeListener.Unsubscribe(this);
        }

        /// <summary>
        ///   Animal added
        /// </summary>
        /// <param name="animal"> animal added </param>
        public void AnimalAdded(Animal animal) {
            // No duplicate check: an animal already in the list is appended again.
            source.Add(animal);
            UpdateView();
        }

        /// <summary>
        ///   Animal edited
        /// </summary>
        /// <param name="animal"> animal edited </param>
        public void AnimalEdited(Animal animal) {
            // An edited animal not in the current list is ignored, not added; -1 means no match.
            int index = source.FindIndex(item => item.AnimalId == animal.AnimalId);
            if(index != -1) {
                source[index] = animal;
            }
            UpdateView();
        }
    }

    /// <summary>
    /// Gives the form a non-generic base, since the Windows Forms designer cannot open a form that
    /// derives directly from a generic type.
    /// </summary>
    public class frmFindAnimalGeneric : FindForm<Animal> {

    }

}
