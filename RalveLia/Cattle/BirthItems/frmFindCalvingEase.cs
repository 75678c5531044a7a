/*
 * Lets the user pick a calving ease level from 1 to 5, by clicking one of five buttons or pressing
 * a matching key. Each choice stores its level in CalvingEase and sets DialogResult to OK, which
 * closes the form when it is shown modally, so the caller reads CalvingEase after OK comes back.
 */
using System;
using System.Windows.Forms;
using ValraLin.Forms;




namespace RalveLia.Cattle.BirthItems
{
    public partial class frmFindCalvingEase : EditForm
    {
        /// <summary>
        /// Stays 0 if the form is closed without a choice, because only the click handlers assign
        /// it.
        /// </summary>
        public int CalvingEase { get; private set; }

        public frmFindCalvingEase()
        {
            InitializeComponent();

            SetHeader("Find Calving Ease");
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // PerformClick sends each key through the same click handler as its button, so both
            // paths store the same level; any other key does nothing here.
            switch (e.KeyCode)
            {
                case Keys.D1:
                case Keys.OemSemicolon: //"1" or ";"
                    btnL1.PerformClick();
                    break;
                case Keys.D2:
                case Keys.OemQuestion: // "2" or "/"
                    btnL2.PerformClick();
                    break;
                case Keys.D3:
                case Keys.Oemtilde: // "3" or "`"
                    btnL3.PerformClick();
                    break;
                case Keys.D4:
                case Keys.OemOpenBrackets: // "4" or "["
                    btnL4.PerformClick();
                    break;
                case Keys.D5:
                case Keys.OemPipe: // "5" or "|"
                    btnL5.PerformClick();
                    break;
                
            }
        }

        private void btnL1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK on a modal form closes it once this handler returns, with
            // CalvingEase already set.
            CalvingEase = 1; DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnL2_Click(object sender, EventArgs e)
        {
            CalvingEase = 2; DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnL3_Click(object sender, EventArgs e)
        {
            CalvingEase = 3; DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnL4_Click(object sender, EventArgs e)
        {
            CalvingEase = 4; DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnL5_Click(object sender, EventArgs e)
        {
            CalvingEase = 5; DialogResult = System.Windows.Forms.DialogResult.OK;
        }


    }
}
