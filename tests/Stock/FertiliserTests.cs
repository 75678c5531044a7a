using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Stock.FertiliserItems.SelfAssessmentItems;
using RalveLia.Tests.Data;
using Xunit;
using Answer = RalveLia.Data.Stock.Enums.FertiliserSelfAssessmentAnswer;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Stock
{
    public class FertiliserTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SelfAssessmentAnswersAreKeptWithTheBusiness()
        {
            var item = MenuSections.LoadArgs(MenuSections.Stock_Fertilisers_Self_Assessment_Index);
            Ui.Working<frmSelfAssessment>(form =>
            {
                var fias = (QuestionPanel)form.Controls.Find("qstFiasApproved", true)[0];
                Assert.Equal(Answer.Na, fias.Answer);
                fias.Answer = Answer.Yes;
                fias.Notes = "Certificate on the store door";
                ((QuestionPanel)form.Controls.Find("qstNoPublic", true)[0]).Answer = Answer.No;
                ((UltraOptionSet)form.Controls.Find("optStockCheckFrequency", true)[0]).Value = 2;
                form.Controls.Find("txtStockCheckPerson", true)[0].Text = "J Farmer";
                Ui.Click(form, "btnSave");
            }, () =>
            {
                using (var form = new frmSelfAssessment(item))
                    form.ShowDialog();
            });

            // Read back from the database as the next start reads it.
            Globals.ResetBusinessDetails();
            var saved = Globals.BusinessDetails.Stock.FertiliserSelfAssessment;
            Assert.Equal((Answer.Yes, "Certificate on the store door", Answer.No), (saved.FiasApproved, saved.FiasApprovedNotes, saved.NoPublicAccess));
            Assert.Equal((2, "J Farmer", Answer.Na), (saved.StockCheckFrequency, saved.StockCheckPerson, saved.Brand));
        }
    }
}
