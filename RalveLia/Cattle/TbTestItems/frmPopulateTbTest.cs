/*
 * Dialog that asks for one TB test result and, on save, writes it into every test in the list it
 * was given; the designer part builds the dropdown and routes its key presses to NavigateControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using static ValraLin.Extensions;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.TbTestItems
{
    public partial class frmPopulateTbTest : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Holds the caller's own list, so edits made in Save show up in it.
        /// </summary>
        private readonly BindingList<TbTestExtension> tests;

        public frmPopulateTbTest(BindingList<TbTestExtension> tests)
        {
            InitializeComponent();

            this.tests = tests;

            SetHeader("Populate TB Test");

            // Init dropdowns
            ddTestResult.Populate(RalveLia.Data.Cattle.Enums.TbTestResult.ValuePairs());
            ActiveControl = ddTestResult;
        }

        protected override void Save()
        {
            Status = "Updating";

            // With no selection, every test keeps its existing result.
            if (!ddTestResult.Empty)
            {
                foreach (var test in tests)
                {
                    test.TestResult = ddTestResult.Value;
                }
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
