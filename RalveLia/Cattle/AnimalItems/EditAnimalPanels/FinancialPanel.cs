/*
 * Displays one animal's costs, income and profitability in a panel that switches between a loading
 * view and a content view. When the control is created, LoadData shows the loading view and starts
 * a BackgroundWorker. The worker's DoWork handler queries the data factories by the animal's id
 * and packs the counts and amounts into a FinancialResults object. RunWorkerCompleted runs back on
 * the UI thread, reports any error, writes each figure into its label, passes the results to the
 * stack bar chart and reveals the content. Either find button opens the misc cost dialog and, if
 * the dialog changed anything, repeats the load through the same worker.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using RalveLia.Data.Db;
using RalveLia.Cattle.Charts.FinanceCharts;
using RalveLia.Data.Cattle;
using Infragistics.Win.Misc;
using ValraLin.Data;
using ValraLin.Controls.Buttons;
using ValraLin.Controls;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
  /// <summary>
  /// Shows one animal's cost and income breakdown, loaded in the background, with totals,
  /// profitability and a chart.
  /// </summary>
  public class FinancialPanel : BasePanel
  {
    /// <summary>
    /// Set once in the constructor and only read afterwards, including from the worker thread. Its
    /// AnimalId keys every factory query, while TotalDailyRate and DaysOnFarm are read from it
    /// directly.
    /// </summary>
    private readonly Animal animal;
    /// <summary>
    /// InitializeComponent runs before the animal is stored, so no control depends on it during
    /// construction, and no data is fetched until the handle exists.
    /// </summary>
    public FinancialPanel(Animal animal)
    {
      InitializeComponent();
      this.animal = animal;
    }

    /// <summary>
    /// Loading starts when the control's handle is first created rather than in the constructor, so
    /// the worker's completion callback has a UI thread to return to.
    /// </summary>
    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      LoadData();
    }

    /// <summary>
    /// Called first from OnCreateControl and again after each misc cost dialog that reports a
    /// change. It resets the view to the loading state every time, even when the busy check below
    /// skips starting the worker. In that case the running load's completion handler is what shows
    /// the content again.
    /// </summary>
    private void LoadData()
    {
      picLoading.Image = ValraLin.Images.Size48x48.Animation.Loading;
      pnlLoading.Visible = true;
      pnlContent.Visible = false;
      // Forces the loading panel to paint before the worker starts, so it appears even if the UI
      // thread is busy straight afterwards.
      Refresh();

      // A second request while a load is running is ignored, so a Modified result from the misc
      // cost dialog during a load does not trigger a fresh query and the shown figures may predate
      // the edit.
      if(!financialWorker.IsBusy)
        financialWorker.RunWorkerAsync();
    }

    #region Event Handlers...

    /// <summary>
    /// The dialog is modal, so Modified is read only after it closes, and the using block disposes
    /// it whether or not a reload follows.
    /// </summary>
    private void btnFindMiscCost_Click(object sender, EventArgs e)
    {
        // Both find buttons, for costs and for income, share this handler; figures are reloaded
        // only when the dialog reports a change.
        using (MiscCostItems.frmMiscCost costs = new MiscCostItems.frmMiscCost(animal))
        {
            costs.ShowDialog();
            if (costs.Modified)
            {
                LoadData();
            }
        }

    }

    /// <summary>
    /// The factory calls run one after another inside the using block, so the connection is
    /// disposed even when a query throws. Such an exception ends the work and reaches
    /// RunWorkerCompleted as e.Error instead of escaping the worker thread.
    /// </summary>
    private void financialWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      // Runs on a thread pool thread, so only the animal and factory calls are used here; no
      // control may be touched until RunWorkerCompleted, which runs back on the UI thread.
      using(PhsConnection connection = Farm.Connection.DbConnection)
      {
        connection.Open();

        // Only the misc cost sum goes through Math.Abs; misc income and every other amount are
        // stored as the factories return them. Disposal keeps its own quantity and amount here and
        // is merged with misc costs only when displayed.
        FinancialResults finance = new FinancialResults
        {
          PurchaseQty = PurchaseFactory.CountAnimal(animal.AnimalId),
          HaulageQty = TransportFactory.CountAnimal(animal.AnimalId),
          VetQty = TreatmentFactory.CountAnimal(animal.AnimalId),
          MedicineQty = TreatmentFactory.CountAnimalMedicine(animal.AnimalId),
          ServiceQty = ServiceFactory.CountAnimal(animal.AnimalId),
          FeedQty = NourishFactory.CountAnimal(animal.AnimalId),
          DisposalQty = DeathFactory.CountAnimal(animal.AnimalId),
          MiscCostQty = MiscCostFactory.CountCostsAnimal(animal.AnimalId),
          PurchaseAmount = PurchaseFactory.SumPriceAnimal(animal.AnimalId),
          HaulageAmount = TransportFactory.SumHaulageAnimal(animal.AnimalId),
          DailyRateAmount = animal.TotalDailyRate,
          VetAmount = TreatmentFactory.SumVetCostsAnimal(animal.AnimalId),
          MedicineAmount = TreatmentFactory.SumMedicineCostsAnimal(animal.AnimalId),
          ServiceAmount = ServiceFactory.SumCostsAnimal(animal.AnimalId),
          FeedAmount = NourishFactory.SumAnimalFeedCosts(animal.AnimalId),
          DisposalAmount = DeathFactory.SumDisposalAnimal(animal.AnimalId),
          MiscCostAmount = Math.Abs(MiscCostFactory.SumCostsAnimal(animal.AnimalId)),
        
          SaleQty = SaleFactory.CountAnimal(animal.AnimalId),
          MiscIncomeQty = MiscCostFactory.CountIncomeAnimal(animal.AnimalId),
          SaleAmount = SaleFactory.SumPriceAnimal(animal.AnimalId),
          MiscIncomeAmount = MiscCostFactory.SumIncomeAnimal(animal.AnimalId),

          DaysOnFarm = animal.DaysOnFarm,
        };

        // The result is passed back through e.Result and read only after the error check in
        // RunWorkerCompleted, since reading Result when Error is set rethrows.
        e.Result = finance;
      }
    }

    /// <summary>
    /// Runs on the UI thread once DoWork ends, whether it returned or threw.
    /// </summary>
    private void financialWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // On failure the loading panel stays visible and the content panel stays hidden, so stale or
      // partial figures are never shown.
      if (e.Error != null)
      {
        // The false flag marks the error as not terminating; it is reported through the base
        // panel's notification path rather than rethrown.
        OnNotifiableException(new System.UnhandledExceptionEventArgs(e.Error, false));
        return;
      }

      // The worker can finish after the panel is closed; touching labels on a disposed control
      // would throw, so results are dropped. Errors are still reported first, even for a disposed
      // panel.
      if (Disposing || IsDisposed) return;

      FinancialResults finance = (FinancialResults)e.Result;

      // Each count label sits in the same row as its amount label; the layout in
      // InitializeComponent puts counts at x 128 and amounts at x 192.
      lblCostPurchaseCount.Text = finance.PurchaseQty.ToString();
      lblCostHaulageCount.Text = finance.HaulageQty.ToString();
      // The daily rate row shows days on farm as its quantity rather than a record count.
      lblCostDailyRateCount.Text = finance.DaysOnFarm.ToString();
      lblCostVetCount.Text = finance.VetQty.ToString();
      lblCostMedicineCount.Text = finance.MedicineQty.ToString();
      lblCostServiceCount.Text = finance.ServiceQty.ToString();
      lblCostFeedCount.Text = finance.FeedQty.ToString();
      // The single Misc cost row combines misc costs with disposal records, for both count and
      // amount, so these two labels must stay in step with the totals shown beside them.
      lblCostMiscCount.Text = (finance.MiscCostQty + finance.DisposalQty).ToString();

      // The "c" format follows the current culture, so the currency symbol and decimal places
      // depend on the machine's regional settings.
      lblCostPurchase.Text = finance.PurchaseAmount.ToString("c");
      lblCostHaulage.Text = finance.HaulageAmount.ToString("c");
      lblCostDailyRate.Text = finance.DailyRateAmount.ToString("c");
      lblCostVet.Text = finance.VetAmount.ToString("c");
      lblCostMedicine.Text = finance.MedicineAmount.ToString("c");
      lblCostService.Text = finance.ServiceAmount.ToString("c");
      lblCostFeed.Text = finance.FeedAmount.ToString("c");
      // Example: misc costs summed to -40 become 40 after Math.Abs, plus a disposal of 25, so the
      // row shows 65 in the current culture's currency format.
      lblCostMisc.Text = (finance.MiscCostAmount + finance.DisposalAmount).ToString("c");

      lblIncomeSaleCount.Text = finance.SaleQty.ToString();
      lblIncomeMiscCount.Text = finance.MiscIncomeQty.ToString();
      lblIncomeSale.Text = finance.SaleAmount.ToString("c");
      lblIncomeMisc.Text = finance.MiscIncomeAmount.ToString("c");

      // The totals and profitability figures come from FinancialResults properties rather than
      // being added up here, so changing which amounts feed them means changing that class, not
      // these labels.
      lblCostTotal.Text = finance.TotalCost.ToString("c");
      lblIncomeTotal.Text = finance.TotalIncome.ToString("c");

      lblGrossMargin.Text = finance.GrossMargin.ToString("c");
      lblProfit.Text = finance.Profit.ToString("c");
      // Days on farm appears again as the quantity beside daily profit, matching the daily rate
      // row in the costs section.
      lblDailyProfitCount.Text = finance.DaysOnFarm.ToString();
      lblDailyProfit.Text = finance.DailyProfit.ToString("c");

      // The chart receives the same results object, after the labels are filled and before the
      // content panel is shown.
      chrtFinance.SetFinance(finance);

      // Content is shown before the loading panel is hidden so the panel is never blank between
      // the two.
      pnlContent.Visible = true;
      pnlLoading.Visible = false;
    }
    #endregion

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components along with the base control; the worker is not stopped
        /// here, which is why the completed handler checks IsDisposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout between SuspendLayout and ResumeLayout pairs so docking is worked out
        /// once. pnlContent and pnlLoading both fill the control and are switched by visibility,
        /// and pnlContent starts hidden. Inside it, costs dock left at 368 wide, a 1-pixel divider
        /// follows, income fills the rest and the chart docks at the bottom at 160 high. Both find
        /// buttons and both worker events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.pnlIncome = new System.Windows.Forms.Panel();
            this.pnlProfitability = new Infragistics.Win.Misc.UltraPanel();
            this.lblDailyProfitCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.lblGrossMargin = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.lblDailyProfit = new Infragistics.Win.Misc.UltraLabel();
            this.lblProfit = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncomeTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindMiscCost2 = new ValraLin.Controls.Buttons.FindButton();
            this.lblIncomeMisc = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncomeMiscCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncomeSale = new Infragistics.Win.Misc.UltraLabel();
            this.lblIncomeSaleCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCosts = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostTotal = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostDailyRate = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostDailyRateCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindMiscCost = new ValraLin.Controls.Buttons.FindButton();
            this.lblCostMisc = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostMiscCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostFeed = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostFeedCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostService = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostServiceCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostMedicine = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostMedicineCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostVet = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostVetCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostHaulage = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostHaulageCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostPurchase = new Infragistics.Win.Misc.UltraLabel();
            this.lblCostPurchaseCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.chrtFinance = new RalveLia.Cattle.Charts.FinanceCharts.FinanceStackBarChart();
            this.financialWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlLoading = new Infragistics.Win.Misc.UltraPanel();
            this.lblLoading = new Infragistics.Win.Misc.UltraLabel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlIncome.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlCosts.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlGraph.SuspendLayout();
            this.pnlLoading.ClientArea.SuspendLayout();
            this.pnlLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlProfitability.ClientArea.SuspendLayout();
            this.pnlProfitability.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlIncome);
            this.pnlContent.ClientArea.Controls.Add(this.lblCentre);
            this.pnlContent.ClientArea.Controls.Add(this.pnlCosts);
            this.pnlContent.ClientArea.Controls.Add(this.pnlGraph);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(736, 446);
            this.pnlContent.TabIndex = 595;
            this.pnlContent.Visible = false;
            // 
            // pnlIncome
            // 
            this.pnlIncome.Controls.Add(this.pnlProfitability);
            this.pnlIncome.Controls.Add(this.dialogSectionHeader9);
            this.pnlIncome.Controls.Add(this.panel9);
            this.pnlIncome.Controls.Add(this.dialogSectionHeader13);
            this.pnlIncome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIncome.Location = new System.Drawing.Point(369, 0);
            this.pnlIncome.Name = "pnlIncome";
            this.pnlIncome.Size = new System.Drawing.Size(367, 286);
            this.pnlIncome.TabIndex = 598;
            this.pnlIncome.Tag = "1";
            // 
            // pnlProfitability
            // 
            // 
            // pnlProfitability.ClientArea
            // 
            this.pnlProfitability.ClientArea.Controls.Add(this.lblDailyProfitCount);
            this.pnlProfitability.ClientArea.Controls.Add(this.ultraLabel46);
            this.pnlProfitability.ClientArea.Controls.Add(this.lblGrossMargin);
            this.pnlProfitability.ClientArea.Controls.Add(this.ultraLabel41);
            this.pnlProfitability.ClientArea.Controls.Add(this.ultraLabel43);
            this.pnlProfitability.ClientArea.Controls.Add(this.lblDailyProfit);
            this.pnlProfitability.ClientArea.Controls.Add(this.lblProfit);
            this.pnlProfitability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProfitability.Location = new System.Drawing.Point(0, 176);
            this.pnlProfitability.Name = "pnlProfitability";
            this.pnlProfitability.Size = new System.Drawing.Size(367, 110);
            this.pnlProfitability.StyleSetName = "DialogPanel";
            this.pnlProfitability.TabIndex = 630;
            // 
            // lblDailyProfitCount
            // 
            this.lblDailyProfitCount.Location = new System.Drawing.Point(128, 56);
            this.lblDailyProfitCount.Name = "lblDailyProfitCount";
            this.lblDailyProfitCount.Size = new System.Drawing.Size(63, 23);
            this.lblDailyProfitCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblDailyProfitCount.TabIndex = 722;
            this.lblDailyProfitCount.WrapText = false;
            // 
            // ultraLabel46
            // 
            this.ultraLabel46.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel46.StyleSetName = "OptionalLabel";
            this.ultraLabel46.TabIndex = 720;
            this.ultraLabel46.Text = "Gross Margin:";
            // 
            // lblGrossMargin
            // 
            appearance26.TextHAlignAsString = "Right";
            this.lblGrossMargin.Appearance = appearance26;
            this.lblGrossMargin.Location = new System.Drawing.Point(192, 8);
            this.lblGrossMargin.Name = "lblGrossMargin";
            this.lblGrossMargin.Size = new System.Drawing.Size(136, 23);
            this.lblGrossMargin.StyleSetName = "DataDisplayLabelCustom";
            this.lblGrossMargin.TabIndex = 721;
            this.lblGrossMargin.WrapText = false;
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 633;
            this.ultraLabel41.Text = "Profit:";
            // 
            // ultraLabel43
            // 
            this.ultraLabel43.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel43.StyleSetName = "OptionalLabel";
            this.ultraLabel43.TabIndex = 634;
            this.ultraLabel43.Text = "Daily Profit:";
            // 
            // lblDailyProfit
            // 
            appearance34.TextHAlignAsString = "Right";
            this.lblDailyProfit.Appearance = appearance34;
            this.lblDailyProfit.Location = new System.Drawing.Point(192, 56);
            this.lblDailyProfit.Name = "lblDailyProfit";
            this.lblDailyProfit.Size = new System.Drawing.Size(136, 23);
            this.lblDailyProfit.StyleSetName = "DataDisplayLabelCustom";
            this.lblDailyProfit.TabIndex = 719;
            this.lblDailyProfit.WrapText = false;
            // 
            // lblProfit
            // 
            appearance32.TextHAlignAsString = "Right";
            this.lblProfit.Appearance = appearance32;
            this.lblProfit.Location = new System.Drawing.Point(192, 32);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(136, 23);
            this.lblProfit.StyleSetName = "DataDisplayLabelCustom";
            this.lblProfit.TabIndex = 718;
            this.lblProfit.WrapText = false;
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 152);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader9.TabIndex = 628;
            this.dialogSectionHeader9.Title = "Profitability";
            this.dialogSectionHeader9.TopLine = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Honeydew;
            this.panel9.Controls.Add(this.ultraLabel12);
            this.panel9.Controls.Add(this.lblIncomeTotal);
            this.panel9.Controls.Add(this.ultraLabel38);
            this.panel9.Controls.Add(this.btnFindMiscCost2);
            this.panel9.Controls.Add(this.lblIncomeMisc);
            this.panel9.Controls.Add(this.lblIncomeMiscCount);
            this.panel9.Controls.Add(this.lblIncomeSale);
            this.panel9.Controls.Add(this.lblIncomeSaleCount);
            this.panel9.Controls.Add(this.ultraLabel53);
            this.panel9.Controls.Add(this.ultraLabel54);
            this.panel9.Controls.Add(this.ultraLabel55);
            this.panel9.Controls.Add(this.ultraLabel56);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 24);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(367, 128);
            this.panel9.TabIndex = 1;
            // 
            // ultraLabel12
            // 
            appearance101.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance101;
            this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel12.Location = new System.Drawing.Point(0, 127);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(367, 1);
            this.ultraLabel12.StyleSetName = "CustomControlDivider";
            this.ultraLabel12.TabIndex = 718;
            // 
            // lblIncomeTotal
            // 
            appearance22.TextHAlignAsString = "Right";
            this.lblIncomeTotal.Appearance = appearance22;
            this.lblIncomeTotal.Location = new System.Drawing.Point(192, 88);
            this.lblIncomeTotal.Name = "lblIncomeTotal";
            this.lblIncomeTotal.Size = new System.Drawing.Size(136, 23);
            this.lblIncomeTotal.StyleSetName = "DataDisplayLabelCustom";
            this.lblIncomeTotal.TabIndex = 717;
            this.lblIncomeTotal.WrapText = false;
            // 
            // ultraLabel38
            // 
            appearance99.BackColor = System.Drawing.Color.Honeydew;
            appearance99.TextHAlignAsString = "Right";
            this.ultraLabel38.Appearance = appearance99;
            this.ultraLabel38.Location = new System.Drawing.Point(8, 88);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel38.StyleSetName = "OptionalLabel";
            this.ultraLabel38.TabIndex = 716;
            this.ultraLabel38.Text = "Total:";
            this.ultraLabel38.UseAppStyling = false;
            // 
            // btnFindMiscCost2
            // 
            this.btnFindMiscCost2.Location = new System.Drawing.Point(335, 56);
            this.btnFindMiscCost2.Name = "btnFindMiscCost2";
            this.btnFindMiscCost2.Size = new System.Drawing.Size(23, 23);
            this.btnFindMiscCost2.TabIndex = 711;
            this.btnFindMiscCost2.Click += new System.EventHandler(this.btnFindMiscCost_Click);
            // 
            // lblIncomeMisc
            // 
            appearance111.TextHAlignAsString = "Right";
            this.lblIncomeMisc.Appearance = appearance111;
            this.lblIncomeMisc.Location = new System.Drawing.Point(192, 56);
            this.lblIncomeMisc.Name = "lblIncomeMisc";
            this.lblIncomeMisc.Size = new System.Drawing.Size(136, 23);
            this.lblIncomeMisc.StyleSetName = "DataDisplayLabelCustom";
            this.lblIncomeMisc.TabIndex = 707;
            this.lblIncomeMisc.WrapText = false;
            // 
            // lblIncomeMiscCount
            // 
            this.lblIncomeMiscCount.Location = new System.Drawing.Point(128, 56);
            this.lblIncomeMiscCount.Name = "lblIncomeMiscCount";
            this.lblIncomeMiscCount.Size = new System.Drawing.Size(63, 23);
            this.lblIncomeMiscCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblIncomeMiscCount.TabIndex = 706;
            this.lblIncomeMiscCount.WrapText = false;
            // 
            // lblIncomeSale
            // 
            appearance108.TextHAlignAsString = "Right";
            this.lblIncomeSale.Appearance = appearance108;
            this.lblIncomeSale.Location = new System.Drawing.Point(192, 32);
            this.lblIncomeSale.Name = "lblIncomeSale";
            this.lblIncomeSale.Size = new System.Drawing.Size(136, 23);
            this.lblIncomeSale.StyleSetName = "DataDisplayLabelCustom";
            this.lblIncomeSale.TabIndex = 705;
            this.lblIncomeSale.WrapText = false;
            // 
            // lblIncomeSaleCount
            // 
            this.lblIncomeSaleCount.Location = new System.Drawing.Point(128, 32);
            this.lblIncomeSaleCount.Name = "lblIncomeSaleCount";
            this.lblIncomeSaleCount.Size = new System.Drawing.Size(63, 23);
            this.lblIncomeSaleCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblIncomeSaleCount.TabIndex = 704;
            this.lblIncomeSaleCount.WrapText = false;
            // 
            // ultraLabel53
            // 
            appearance68.BackColor = System.Drawing.Color.Honeydew;
            appearance68.TextHAlignAsString = "Center";
            this.ultraLabel53.Appearance = appearance68;
            this.ultraLabel53.Location = new System.Drawing.Point(192, 8);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel53.StyleSetName = "CentreLabel";
            this.ultraLabel53.TabIndex = 703;
            this.ultraLabel53.Text = "Amount";
            this.ultraLabel53.UseAppStyling = false;
            this.ultraLabel53.WrapText = false;
            // 
            // ultraLabel54
            // 
            appearance87.BackColor = System.Drawing.Color.Honeydew;
            appearance87.TextHAlignAsString = "Right";
            this.ultraLabel54.Appearance = appearance87;
            this.ultraLabel54.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel54.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel54.StyleSetName = "OptionalLabel";
            this.ultraLabel54.TabIndex = 702;
            this.ultraLabel54.Text = "Misc:";
            this.ultraLabel54.UseAppStyling = false;
            // 
            // ultraLabel55
            // 
            appearance151.BackColor = System.Drawing.Color.Honeydew;
            appearance151.TextHAlignAsString = "Center";
            this.ultraLabel55.Appearance = appearance151;
            this.ultraLabel55.Location = new System.Drawing.Point(128, 8);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(63, 23);
            this.ultraLabel55.StyleSetName = "CentreLabel";
            this.ultraLabel55.TabIndex = 701;
            this.ultraLabel55.Text = "Qty";
            this.ultraLabel55.UseAppStyling = false;
            this.ultraLabel55.WrapText = false;
            // 
            // ultraLabel56
            // 
            appearance159.BackColor = System.Drawing.Color.Honeydew;
            appearance159.TextHAlignAsString = "Right";
            this.ultraLabel56.Appearance = appearance159;
            this.ultraLabel56.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel56.StyleSetName = "OptionalLabel";
            this.ultraLabel56.TabIndex = 700;
            this.ultraLabel56.Text = "Sale:";
            this.ultraLabel56.UseAppStyling = false;
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader13.TabIndex = 627;
            this.dialogSectionHeader13.Title = "Income";
            this.dialogSectionHeader13.TopLine = false;
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(368, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 286);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 596;
            // 
            // pnlCosts
            // 
            this.pnlCosts.Controls.Add(this.panel5);
            this.pnlCosts.Controls.Add(this.dialogSectionHeader10);
            this.pnlCosts.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCosts.Location = new System.Drawing.Point(0, 0);
            this.pnlCosts.Name = "pnlCosts";
            this.pnlCosts.Size = new System.Drawing.Size(368, 286);
            this.pnlCosts.TabIndex = 595;
            this.pnlCosts.Tag = "1";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel5.Controls.Add(this.ultraLabel37);
            this.panel5.Controls.Add(this.lblCostTotal);
            this.panel5.Controls.Add(this.ultraLabel15);
            this.panel5.Controls.Add(this.lblCostDailyRate);
            this.panel5.Controls.Add(this.lblCostDailyRateCount);
            this.panel5.Controls.Add(this.ultraLabel24);
            this.panel5.Controls.Add(this.btnFindMiscCost);
            this.panel5.Controls.Add(this.lblCostMisc);
            this.panel5.Controls.Add(this.lblCostMiscCount);
            this.panel5.Controls.Add(this.lblCostFeed);
            this.panel5.Controls.Add(this.lblCostFeedCount);
            this.panel5.Controls.Add(this.lblCostService);
            this.panel5.Controls.Add(this.lblCostServiceCount);
            this.panel5.Controls.Add(this.lblCostMedicine);
            this.panel5.Controls.Add(this.lblCostMedicineCount);
            this.panel5.Controls.Add(this.lblCostVet);
            this.panel5.Controls.Add(this.lblCostVetCount);
            this.panel5.Controls.Add(this.lblCostHaulage);
            this.panel5.Controls.Add(this.lblCostHaulageCount);
            this.panel5.Controls.Add(this.ultraLabel14);
            this.panel5.Controls.Add(this.lblCostPurchase);
            this.panel5.Controls.Add(this.lblCostPurchaseCount);
            this.panel5.Controls.Add(this.ultraLabel11);
            this.panel5.Controls.Add(this.ultraLabel18);
            this.panel5.Controls.Add(this.ultraLabel20);
            this.panel5.Controls.Add(this.ultraLabel39);
            this.panel5.Controls.Add(this.ultraLabel40);
            this.panel5.Controls.Add(this.ultraLabel42);
            this.panel5.Controls.Add(this.ultraLabel44);
            this.panel5.Controls.Add(this.ultraLabel45);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(368, 272);
            this.panel5.TabIndex = 1;
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel37.Location = new System.Drawing.Point(0, 271);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel37.StyleSetName = "CustomControlDivider";
            this.ultraLabel37.TabIndex = 719;
            // 
            // lblCostTotal
            // 
            appearance104.TextHAlignAsString = "Right";
            this.lblCostTotal.Appearance = appearance104;
            this.lblCostTotal.Location = new System.Drawing.Point(192, 232);
            this.lblCostTotal.Name = "lblCostTotal";
            this.lblCostTotal.Size = new System.Drawing.Size(136, 23);
            this.lblCostTotal.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostTotal.TabIndex = 715;
            this.lblCostTotal.WrapText = false;
            // 
            // ultraLabel15
            // 
            appearance98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance98.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance98;
            this.ultraLabel15.Location = new System.Drawing.Point(8, 232);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 714;
            this.ultraLabel15.Text = "Total:";
            this.ultraLabel15.UseAppStyling = false;
            // 
            // lblCostDailyRate
            // 
            appearance91.TextHAlignAsString = "Right";
            this.lblCostDailyRate.Appearance = appearance91;
            this.lblCostDailyRate.Location = new System.Drawing.Point(192, 80);
            this.lblCostDailyRate.Name = "lblCostDailyRate";
            this.lblCostDailyRate.Size = new System.Drawing.Size(136, 23);
            this.lblCostDailyRate.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostDailyRate.TabIndex = 713;
            this.lblCostDailyRate.WrapText = false;
            // 
            // lblCostDailyRateCount
            // 
            this.lblCostDailyRateCount.Location = new System.Drawing.Point(128, 80);
            this.lblCostDailyRateCount.Name = "lblCostDailyRateCount";
            this.lblCostDailyRateCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostDailyRateCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostDailyRateCount.TabIndex = 712;
            this.lblCostDailyRateCount.WrapText = false;
            // 
            // ultraLabel24
            // 
            appearance96.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance96.TextHAlignAsString = "Right";
            this.ultraLabel24.Appearance = appearance96;
            this.ultraLabel24.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.TabIndex = 711;
            this.ultraLabel24.Text = "Daily Rate:";
            this.ultraLabel24.UseAppStyling = false;
            // 
            // btnFindMiscCost
            // 
            this.btnFindMiscCost.Location = new System.Drawing.Point(336, 200);
            this.btnFindMiscCost.Name = "btnFindMiscCost";
            this.btnFindMiscCost.Size = new System.Drawing.Size(23, 23);
            this.btnFindMiscCost.TabIndex = 710;
            this.btnFindMiscCost.Click += new System.EventHandler(this.btnFindMiscCost_Click);
            // 
            // lblCostMisc
            // 
            appearance93.TextHAlignAsString = "Right";
            this.lblCostMisc.Appearance = appearance93;
            this.lblCostMisc.Location = new System.Drawing.Point(192, 200);
            this.lblCostMisc.Name = "lblCostMisc";
            this.lblCostMisc.Size = new System.Drawing.Size(136, 23);
            this.lblCostMisc.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostMisc.TabIndex = 709;
            this.lblCostMisc.WrapText = false;
            // 
            // lblCostMiscCount
            // 
            this.lblCostMiscCount.Location = new System.Drawing.Point(128, 200);
            this.lblCostMiscCount.Name = "lblCostMiscCount";
            this.lblCostMiscCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostMiscCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostMiscCount.TabIndex = 708;
            this.lblCostMiscCount.WrapText = false;
            // 
            // lblCostFeed
            // 
            appearance102.TextHAlignAsString = "Right";
            this.lblCostFeed.Appearance = appearance102;
            this.lblCostFeed.Location = new System.Drawing.Point(192, 176);
            this.lblCostFeed.Name = "lblCostFeed";
            this.lblCostFeed.Size = new System.Drawing.Size(136, 23);
            this.lblCostFeed.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostFeed.TabIndex = 707;
            this.lblCostFeed.WrapText = false;
            // 
            // lblCostFeedCount
            // 
            this.lblCostFeedCount.Location = new System.Drawing.Point(128, 176);
            this.lblCostFeedCount.Name = "lblCostFeedCount";
            this.lblCostFeedCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostFeedCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostFeedCount.TabIndex = 706;
            this.lblCostFeedCount.WrapText = false;
            // 
            // lblCostService
            // 
            appearance94.TextHAlignAsString = "Right";
            this.lblCostService.Appearance = appearance94;
            this.lblCostService.Location = new System.Drawing.Point(192, 152);
            this.lblCostService.Name = "lblCostService";
            this.lblCostService.Size = new System.Drawing.Size(136, 23);
            this.lblCostService.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostService.TabIndex = 705;
            this.lblCostService.WrapText = false;
            // 
            // lblCostServiceCount
            // 
            this.lblCostServiceCount.Location = new System.Drawing.Point(128, 152);
            this.lblCostServiceCount.Name = "lblCostServiceCount";
            this.lblCostServiceCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostServiceCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostServiceCount.TabIndex = 704;
            this.lblCostServiceCount.WrapText = false;
            // 
            // lblCostMedicine
            // 
            appearance95.TextHAlignAsString = "Right";
            this.lblCostMedicine.Appearance = appearance95;
            this.lblCostMedicine.Location = new System.Drawing.Point(192, 128);
            this.lblCostMedicine.Name = "lblCostMedicine";
            this.lblCostMedicine.Size = new System.Drawing.Size(136, 23);
            this.lblCostMedicine.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostMedicine.TabIndex = 703;
            this.lblCostMedicine.WrapText = false;
            // 
            // lblCostMedicineCount
            // 
            this.lblCostMedicineCount.Location = new System.Drawing.Point(128, 128);
            this.lblCostMedicineCount.Name = "lblCostMedicineCount";
            this.lblCostMedicineCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostMedicineCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostMedicineCount.TabIndex = 702;
            this.lblCostMedicineCount.WrapText = false;
            // 
            // lblCostVet
            // 
            appearance90.TextHAlignAsString = "Right";
            this.lblCostVet.Appearance = appearance90;
            this.lblCostVet.Location = new System.Drawing.Point(192, 104);
            this.lblCostVet.Name = "lblCostVet";
            this.lblCostVet.Size = new System.Drawing.Size(136, 23);
            this.lblCostVet.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostVet.TabIndex = 701;
            this.lblCostVet.WrapText = false;
            // 
            // lblCostVetCount
            // 
            this.lblCostVetCount.Location = new System.Drawing.Point(128, 104);
            this.lblCostVetCount.Name = "lblCostVetCount";
            this.lblCostVetCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostVetCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostVetCount.TabIndex = 700;
            this.lblCostVetCount.WrapText = false;
            // 
            // lblCostHaulage
            // 
            appearance86.TextHAlignAsString = "Right";
            this.lblCostHaulage.Appearance = appearance86;
            this.lblCostHaulage.Location = new System.Drawing.Point(192, 56);
            this.lblCostHaulage.Name = "lblCostHaulage";
            this.lblCostHaulage.Size = new System.Drawing.Size(136, 23);
            this.lblCostHaulage.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostHaulage.TabIndex = 699;
            this.lblCostHaulage.WrapText = false;
            // 
            // lblCostHaulageCount
            // 
            this.lblCostHaulageCount.Location = new System.Drawing.Point(128, 56);
            this.lblCostHaulageCount.Name = "lblCostHaulageCount";
            this.lblCostHaulageCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostHaulageCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostHaulageCount.TabIndex = 698;
            this.lblCostHaulageCount.WrapText = false;
            // 
            // ultraLabel14
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance16;
            this.ultraLabel14.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 697;
            this.ultraLabel14.Text = "*Misc:";
            this.ultraLabel14.UseAppStyling = false;
            // 
            // lblCostPurchase
            // 
            appearance88.TextHAlignAsString = "Right";
            this.lblCostPurchase.Appearance = appearance88;
            this.lblCostPurchase.Location = new System.Drawing.Point(192, 32);
            this.lblCostPurchase.Name = "lblCostPurchase";
            this.lblCostPurchase.Size = new System.Drawing.Size(136, 23);
            this.lblCostPurchase.StyleSetName = "DataDisplayLabelCustom";
            this.lblCostPurchase.TabIndex = 696;
            this.lblCostPurchase.WrapText = false;
            // 
            // lblCostPurchaseCount
            // 
            this.lblCostPurchaseCount.Location = new System.Drawing.Point(128, 32);
            this.lblCostPurchaseCount.Name = "lblCostPurchaseCount";
            this.lblCostPurchaseCount.Size = new System.Drawing.Size(63, 23);
            this.lblCostPurchaseCount.StyleSetName = "DataDisplayLabelCentre";
            this.lblCostPurchaseCount.TabIndex = 695;
            this.lblCostPurchaseCount.WrapText = false;
            // 
            // ultraLabel11
            // 
            appearance107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance107.TextHAlignAsString = "Center";
            this.ultraLabel11.Appearance = appearance107;
            this.ultraLabel11.Location = new System.Drawing.Point(192, 8);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel11.StyleSetName = "CentreLabel";
            this.ultraLabel11.TabIndex = 694;
            this.ultraLabel11.Text = "Amount";
            this.ultraLabel11.UseAppStyling = false;
            this.ultraLabel11.WrapText = false;
            // 
            // ultraLabel18
            // 
            appearance113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance113.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance113;
            this.ultraLabel18.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel18.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 686;
            this.ultraLabel18.Text = "Haulage:";
            this.ultraLabel18.UseAppStyling = false;
            // 
            // ultraLabel20
            // 
            appearance155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance155.TextHAlignAsString = "Center";
            this.ultraLabel20.Appearance = appearance155;
            this.ultraLabel20.Location = new System.Drawing.Point(128, 8);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(63, 23);
            this.ultraLabel20.StyleSetName = "CentreLabel";
            this.ultraLabel20.TabIndex = 683;
            this.ultraLabel20.Text = "Qty";
            this.ultraLabel20.UseAppStyling = false;
            this.ultraLabel20.WrapText = false;
            // 
            // ultraLabel39
            // 
            appearance131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance131.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance = appearance131;
            this.ultraLabel39.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel39.StyleSetName = "OptionalLabel";
            this.ultraLabel39.TabIndex = 633;
            this.ultraLabel39.Text = "Feed:";
            this.ultraLabel39.UseAppStyling = false;
            // 
            // ultraLabel40
            // 
            appearance132.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance132.TextHAlignAsString = "Right";
            this.ultraLabel40.Appearance = appearance132;
            this.ultraLabel40.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel40.StyleSetName = "OptionalLabel";
            this.ultraLabel40.TabIndex = 587;
            this.ultraLabel40.Text = "Veterinary:";
            this.ultraLabel40.UseAppStyling = false;
            // 
            // ultraLabel42
            // 
            appearance130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance130.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance = appearance130;
            this.ultraLabel42.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel42.StyleSetName = "OptionalLabel";
            this.ultraLabel42.TabIndex = 604;
            this.ultraLabel42.Text = "Purchase:";
            this.ultraLabel42.UseAppStyling = false;
            // 
            // ultraLabel44
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel44.Appearance = appearance9;
            this.ultraLabel44.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel44.StyleSetName = "OptionalLabel";
            this.ultraLabel44.TabIndex = 589;
            this.ultraLabel44.Text = "Medicine:";
            this.ultraLabel44.UseAppStyling = false;
            // 
            // ultraLabel45
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel45.Appearance = appearance6;
            this.ultraLabel45.Location = new System.Drawing.Point(16, 152);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel45.StyleSetName = "OptionalLabel";
            this.ultraLabel45.TabIndex = 599;
            this.ultraLabel45.Text = "Services:";
            this.ultraLabel45.UseAppStyling = false;
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader10.TabIndex = 622;
            this.dialogSectionHeader10.Title = "Costs";
            this.dialogSectionHeader10.TopLine = false;
            // 
            // pnlGraph
            // 
            this.pnlGraph.Controls.Add(this.chrtFinance);
            this.pnlGraph.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGraph.Location = new System.Drawing.Point(0, 286);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(736, 160);
            this.pnlGraph.TabIndex = 597;
            this.pnlGraph.Tag = "1";
            // 
            // financialWorker
            // 
            this.financialWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.financialWorker_DoWork);
            this.financialWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.financialWorker_RunWorkerCompleted);
            // 
            // pnlLoading
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.pnlLoading.Appearance = appearance1;
            // 
            // pnlLoading.ClientArea
            // 
            this.pnlLoading.ClientArea.Controls.Add(this.lblLoading);
            this.pnlLoading.ClientArea.Controls.Add(this.picLoading);
            this.pnlLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(736, 446);
            this.pnlLoading.StyleSetName = "Custom";
            this.pnlLoading.TabIndex = 596;
            // 
            // lblLoading
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Center";
            this.lblLoading.Appearance = appearance2;
            this.lblLoading.Location = new System.Drawing.Point(318, 176);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(100, 23);
            this.lblLoading.StyleSetName = "Custom";
            this.lblLoading.TabIndex = 117;
            this.lblLoading.Text = "Loading";
            // 
            // picLoading
            // 
            this.picLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picLoading.Location = new System.Drawing.Point(344, 120);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 116;
            this.picLoading.TabStop = false;
            // 
            // chrtFinance
            // 
            this.chrtFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chrtFinance.Location = new System.Drawing.Point(0, 0);
            this.chrtFinance.Margin = new System.Windows.Forms.Padding(3, 90, 3, 90);
            this.chrtFinance.Name = "chrtFinance";
            this.chrtFinance.Size = new System.Drawing.Size(736, 160);
            this.chrtFinance.TabIndex = 0;
            // 
            // FinancialPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlLoading);
            this.Name = "FinancialPanel";
            this.Size = new System.Drawing.Size(736, 446);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlIncome.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.pnlCosts.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.pnlGraph.ResumeLayout(false);
            this.pnlLoading.ClientArea.ResumeLayout(false);
            this.pnlLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlProfitability.ClientArea.ResumeLayout(false);
            this.pnlProfitability.ResumeLayout(false);
            this.ResumeLayout(false);

    }

        /// <summary>
        /// Hidden at design time and at each LoadData call; only a successful completion makes it
        /// visible.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private System.Windows.Forms.Panel pnlIncome;
        private Infragistics.Win.Misc.UltraLabel lblDailyProfitCount;
        private Infragistics.Win.Misc.UltraLabel lblGrossMargin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        private Infragistics.Win.Misc.UltraLabel lblDailyProfit;
        private Infragistics.Win.Misc.UltraLabel lblProfit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private System.Windows.Forms.Panel panel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel lblIncomeTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        /// <summary>
        /// Sits in the income Misc row and shares btnFindMiscCost's click handler.
        /// </summary>
        private ValraLin.Controls.Buttons.FindButton btnFindMiscCost2;
        private Infragistics.Win.Misc.UltraLabel lblIncomeMisc;
        private Infragistics.Win.Misc.UltraLabel lblIncomeMiscCount;
        private Infragistics.Win.Misc.UltraLabel lblIncomeSale;
        private Infragistics.Win.Misc.UltraLabel lblIncomeSaleCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel55;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private System.Windows.Forms.Panel pnlCosts;
        private System.Windows.Forms.Panel panel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel lblCostTotal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel lblCostDailyRate;
        private Infragistics.Win.Misc.UltraLabel lblCostDailyRateCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private ValraLin.Controls.Buttons.FindButton btnFindMiscCost;
        private Infragistics.Win.Misc.UltraLabel lblCostMisc;
        private Infragistics.Win.Misc.UltraLabel lblCostMiscCount;
        private Infragistics.Win.Misc.UltraLabel lblCostFeed;
        private Infragistics.Win.Misc.UltraLabel lblCostFeedCount;
        private Infragistics.Win.Misc.UltraLabel lblCostService;
        private Infragistics.Win.Misc.UltraLabel lblCostServiceCount;
        private Infragistics.Win.Misc.UltraLabel lblCostMedicine;
        private Infragistics.Win.Misc.UltraLabel lblCostMedicineCount;
        private Infragistics.Win.Misc.UltraLabel lblCostVet;
        private Infragistics.Win.Misc.UltraLabel lblCostVetCount;
        private Infragistics.Win.Misc.UltraLabel lblCostHaulage;
        private Infragistics.Win.Misc.UltraLabel lblCostHaulageCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel lblCostPurchase;
        private Infragistics.Win.Misc.UltraLabel lblCostPurchaseCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private System.Windows.Forms.Panel pnlGraph;
        private RalveLia.Cattle.Charts.FinanceCharts.FinanceStackBarChart chrtFinance;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are attached in InitializeComponent. IsBusy
        /// is checked before each start because RunWorkerAsync throws when called while a run is
        /// still in progress.
        /// </summary>
        private System.ComponentModel.BackgroundWorker financialWorker;
        /// <summary>
        /// Covers the whole control with the animated image and text while a load is running, and
        /// stays visible after a failed load.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlLoading;
        private Infragistics.Win.Misc.UltraLabel lblLoading;
        /// <summary>
        /// Its image is assigned in LoadData, not by the designer.
        /// </summary>
        private System.Windows.Forms.PictureBox picLoading;
        private Infragistics.Win.Misc.UltraPanel pnlProfitability;
  }
}
