/*
 * Builds, checks and saves a manure storage calculation from a multi-page wizard. The summary
 * methods total the livestock excreta held in the shared livestock list, compare the total with a
 * capacity and show a pass or fail banner. Save copies the wizard inputs onto Calculation and
 * writes it inside one database connection. It then stores the livestock rows for the chosen
 * storage type, plus the reductions and vessels, all keyed by Calculation.StorageId. The event
 * handlers decide which livestock pages the wizard holds, validate each page, and reshape the
 * single shared livestock panel on navigation. They can also refill the current group from the
 * previous year's calculation.
 */
namespace RalveLia.Nvz.ManureStorageItems
{
    using Data.Nvz.ManureStorage;
    using Data.Nvz.Enums;
    using static Data.Settings;
    using ValraLin;
    using ValraLin.Forms;
    using ValraLin.Forms.Wizard;
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Data;
    using System.Drawing;
    using Infragistics.Win;
    using Db = RalveLia.Data.Db;

    public partial class frmAddStorage : WizardForm
    {
        #region Wizard Steps


        /// <summary>
        /// Adds up TotalExcreta only for the ticked groups, multiplying each item by 5 for cattle
        /// and other livestock and by 6 for pigs, then shows the total and returns it. Example:
        /// cattle ticked with one item of 100 and pigs ticked with one item of 50 gives 500 + 300 =
        /// 800, which against a capacity of 1,000 shows PASSED on green. With no group ticked the
        /// amount stays 0.
        /// </summary>
        private decimal LoadSummaryFarmyard( decimal capacity )
        {
            decimal amount = default;

            if( chkCattle.Value )
            {
                amount += livestock.List.Where( item => LivestockExcreta.IsCattle( item.LivestockType ) )
                                        .Sum( item => item.TotalExcreta * 5M );
            }

            if( chkPigs.Value )
            {
                amount += livestock.List.Where( item => LivestockExcreta.IsPig( item.LivestockType ) )
                                        .Sum( item => item.TotalExcreta * 6M );
            }

            if( chkLivestockOther.Value )
            {
                amount += livestock.List.Where( item => LivestockExcreta.IsOther( item.LivestockType ) )
                                        .Sum( item => item.TotalExcreta * 5M );
            }

            // The custom format has no decimal part, so the value is rounded to a whole number
            // with thousands separators, and zero still shows as "0"; 1234.6 displays as "1,235".
            lblOtherManure.Text = amount.ToString( "#,###,##0" );
            // The test is strictly greater than, so an amount exactly equal to the capacity
            // passes. The banner is HTML markup placed in the label's Value, and the back colour
            // below repeats the same test.
            lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">" + ( amount > capacity ? "FAILED" : "PASSED" ) + "</span></p>";
            lblResult.Appearance.BackColor = amount > capacity ? Color.Red : Color.Green;

            return amount;
        }

        /// <summary>
        /// Poultry is not gated by any checkbox. Laying hens are summed and scaled by 6 × 0.9, and
        /// all other poultry by 6 × 0.5. Example: hens totalling 100 give 540 and others totalling
        /// 100 give 300, so the amount is 840, and a capacity of 800 shows FAILED on red.
        /// </summary>
        private decimal LoadSummaryPoultry( decimal capacity )
        {
            var hens = livestock.List.Where( item => LivestockExcreta.IsLayingHen( item.LivestockType ) )
                                        .Sum( item => item.TotalExcreta ) * 6M * 0.9M;

            var other = livestock.List.Where( item => LivestockExcreta.IsNotLayingHen( item.LivestockType ) )
                                        .Sum( item => item.TotalExcreta ) * 6M * 0.5M;

            lblPoultryHens.Text = hens.ToString( "#,###,##0" );
            lblPoultryOther.Text = other.ToString( "#,###,##0" );

            var amount = hens + other;

            lblResult.Value = "<p style=\"text-align:Center;\"><span style=\"color:White; font-family:Arial; font-weight:bold; font-size:18pt;\">" + ( amount>capacity ? "FAILED" : "PASSED" ) + "</span></p>";
            lblResult.Appearance.BackColor = amount > capacity ? Color.Red : Color.Green;

            return amount;
        }

        #endregion Wizard Steps

        #region Save

        /// <summary>
        /// Save method for saving form data
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            // Wizard inputs are copied onto Calculation before anything is written, and the
            // calculation is always flagged as active.
            Calculation.StorageType = ddStorageType.Value;
            Calculation.CalculationYear = numYear.AsInteger;
            Calculation.ActiveCalculation = true;
            Calculation.Notes = pnlNotes.Notes;

            // The group checkboxes are remembered in settings only for non-slurry types, so saving
            // a slurry calculation leaves the stored choices as they were.
            if( ddStorageType.Value != ManureStorageType.Slurry )
            {
                Settings.Nvz.NflCattle = chkCattle.Value;
                Settings.Nvz.NflPigs = chkPigs.Value;
                Settings.Nvz.NflOther = chkLivestockOther.Value;
            }

            // Settings are saved before the connection below is opened and outside it, so the
            // Commit does not cover them.
            Settings.Nvz.ManureStorageReductions = chkRedutions.Value;
            Settings.Nvz.Save();

            // Every database write below runs on this connection. Commit is reached only if all of
            // them return, and an exception skips it while the using block still disposes the
            // connection.
            using( var connection = Db.Farm.Connection.DbConnection )
            {
                connection.Open( true );

                Status = "Saving Calculation";

                // Runs for the same year and storage type before Calculation.Update, so the
                // calculation being saved, already flagged active, is written after that call.
                CalculationFactory.Deactive( numYear.AsInteger, ddStorageType.Value );

                Calculation.Update();

                Globals.BusinessDetails.LastNvzRecord = DateTime.Today;
                Globals.BusinessDetails.Save();

                // StorageId is read only after Calculation.Update has run, and the slurry record
                // and every child row below are keyed by it, so these steps must stay after the
                // update. It is assigned for every storage type, but SlurryStorage.Update is
                // called only from SaveSlurry.
                SlurryStorage.StorageId = Calculation.StorageId;

                // A storage type outside these three cases saves no livestock rows, yet the
                // reductions and vessels below are still written.
                switch( ddStorageType.Value )
                {
                    case ManureStorageType.Slurry:
                        SaveSlurry();
                        break;
                    case ManureStorageType.FarmyardManure:
                        SaveFarmyard();
                        break;
                    case ManureStorageType.PoultryManure:
                        SavePoultry();
                        break;
                }

                // Reductions and vessels are written for every storage type, each tied to the same
                // StorageId.
                foreach( var reduction in revisions )
                {
                    reduction.Update( Calculation.StorageId );
                }

                foreach( var vessel in vessels )
                {
                    vessel.Update( Calculation.StorageId );
                }

                connection.Commit();
            }
        }

        /// <summary>
        /// Save slurry information
        /// </summary>
        private void SaveSlurry()
        {
            SlurryStorage.PigRainArea = numRainPigsArea.Value;
            // Wash water entries are scaled when stored, pigs by 6 and other livestock by 5, the
            // same factors the farmyard summary applies to excreta. Monthly rainfall is stored as
            // integers.
            SlurryStorage.TotalPigWashWater = numWashPigs.Value * 6M;
            SlurryStorage.OtherRainArea = numRainLivestockArea.Value;
            SlurryStorage.TotalOtherWashWater = numWashLivestock.Value * 5M;
            SlurryStorage.RainOctober = numRainfallOct.AsInteger;
            SlurryStorage.RainNovember = numRainfallNov.AsInteger;
            SlurryStorage.RainDecember = numRainfallDec.AsInteger;
            SlurryStorage.RainJanuary = numRainfallJan.AsInteger;
            SlurryStorage.RainFebraury = numRainfallFeb.AsInteger;
            SlurryStorage.RainMarch = numRainfallMar.AsInteger;
            SlurryStorage.Update();

            // Only rows with Qty above zero in ticked groups are written, so zero-quantity rows
            // and unticked groups are never saved.
            if( chkCattle.Value )
            {
                foreach( var animal in livestock.List.Where( item => item.Qty > 0 && ( LivestockExcreta.IsCattle( item.LivestockType ) ) ) )
                {
                    animal.Update( Calculation.StorageId );
                }
            }

            if( chkPigs.Value )
            {
                foreach( var animal in livestock.List.Where( item => item.Qty > 0 && ( LivestockExcreta.IsPig( item.LivestockType ) ) ) )
                {
                    animal.Update( Calculation.StorageId );
                }
            }

            if( chkLivestockOther.Value )
            {
                foreach( var animal in livestock.List.Where( item => item.Qty > 0 && ( LivestockExcreta.IsOther( item.LivestockType ) ) ) )
                {
                    animal.Update( Calculation.StorageId );
                }
            }
        }

        /// <summary>
        /// Save farmyard information
        /// </summary>
        private void SaveFarmyard()
        {
            // Applies the same group and quantity filter as SaveSlurry, but writes no slurry
            // record.
            if( chkCattle.Value )
            {
                foreach( var animal in livestock.List.Where( item => item.Qty > 0 && ( LivestockExcreta.IsCattle( item.LivestockType ) ) ) )
                {
                    animal.Update( Calculation.StorageId );
                }
            }

            if( chkPigs.Value )
            {
                foreach( var animal in livestock.List.Where( item => item.Qty > 0 && ( LivestockExcreta.IsPig( item.LivestockType ) ) ) )
                {
                    animal.Update( Calculation.StorageId );
                }
            }

            if( chkLivestockOther.Value )
            {
                foreach( var animal in livestock.List.Where( item => item.Qty > 0 && ( LivestockExcreta.IsOther( item.LivestockType ) ) ) )
                {
                    animal.Update( Calculation.StorageId );
                }
            }
        }

        /// <summary>
        /// Save poultry information
        /// </summary>
        private void SavePoultry()
        {
            // Every poultry row with Qty above zero is saved, whatever the group checkboxes say.
            foreach( var animal in livestock.List.Where( item => item.Qty > 0 && ( LivestockExcreta.IsPoultry( item.LivestockType ) ) ) )
            {
                animal.Update( Calculation.StorageId );
            }
        }

        #endregion Save

        #region Events

        /// <summary>
        /// Rebuilds the set of livestock pages from the storage type and group checkboxes. All of
        /// these pages share pnlLivestock, which later shows a different group depending on the
        /// filter set after navigation. The pig rain and wash panels follow the pig checkbox
        /// whatever the storage type.
        /// </summary>
        private void LivestockPages( object sender, EventArgs e )
        {
            pnlRainWaterPigs.Visible = chkPigs.Value;
            pnlWashWaterPigs.Visible = chkPigs.Value;

            switch( ddStorageType.Value )
            {
                // Poultry storage keeps only the poultry page. Slurry and farmyard keep one page
                // per ticked group, and any other value removes every livestock page.
                case ManureStorageType.PoultryManure:
                    wizard.AddPanel( Page.Poultry, pnlLivestock );
                    wizard.RemovePanel( Page.Cattle );
                    wizard.RemovePanel( Page.Pigs );
                    wizard.RemovePanel( Page.Livestock );
                    break;
                case ManureStorageType.Slurry:
                case ManureStorageType.FarmyardManure:
                    wizard.RemovePanel( Page.Poultry );

                    if( chkCattle.Value )
                    {
                        wizard.AddPanel( Page.Cattle, pnlLivestock );
                    }
                    else
                    {
                        wizard.RemovePanel( Page.Cattle );
                    }

                    if( chkPigs.Value )
                    {
                        wizard.AddPanel( Page.Pigs, pnlLivestock );
                    }
                    else
                    {
                        wizard.RemovePanel( Page.Pigs );
                    }

                    if( chkLivestockOther.Value )
                    {
                        wizard.AddPanel( Page.Livestock, pnlLivestock );
                    }
                    else
                    {
                        wizard.RemovePanel( Page.Livestock );
                    }
                    break;
                default:
                    wizard.RemovePanel( Page.Poultry );
                    wizard.RemovePanel( Page.Cattle );
                    wizard.RemovePanel( Page.Pigs );
                    wizard.RemovePanel( Page.Livestock );
                    break;
            }
        }

        protected override void OnWizardValidation( WizardValidationEventArgs e )
        {
            // The base handler runs first, then the page-specific check overwrites e.Passed. Pages
            // not listed here, such as RainWater, Reductions, Vessels and Summary, keep whatever
            // the base handler left.
            base.OnWizardValidation( e );

            switch( e.Index )
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;
                case Page.Cattle:
                    e.Passed = ValidationCattle();
                    break;
                case Page.Pigs:
                    e.Passed = ValidationPigs();
                    break;
                case Page.Poultry:
                    e.Passed = ValidationPoultry();
                    break;
                case Page.Livestock:
                    e.Passed = ValidationLivestock();
                    break;
            }
        }

        protected override void OnWizardAfterNavigation( WizardAfterNavigationEventArgs e )
        {
            base.OnWizardAfterNavigation( e );

            // Livestock pages widen the form to 744 and all other pages use 384. Because one panel
            // serves four pages, the grid filter and header must be reset on every arrival.
            switch( e.Index )
            {
                case Page.BasicDetails:
                    ReSizeForm( 384 );
                    ActiveControl = numYear;
                    break;
                case Page.Cattle:
                    ReSizeForm( 744 );
                    livestock.Filter = LivestockExcreta.FilterCattle;
                    hdrLivestock.Title = "Enter cattle details";
                    break;
                case Page.Pigs:
                    ReSizeForm( 744 );
                    livestock.Filter = LivestockExcreta.FilterPig;
                    hdrLivestock.Title = "Enter pig details";
                    break;
                case Page.Poultry:
                    ReSizeForm( 744 );
                    livestock.Filter = LivestockExcreta.FilterPoultry;
                    hdrLivestock.Title = "Enter poultry details";
                    break;
                case Page.Livestock:
                    ReSizeForm( 744 );
                    livestock.Filter = LivestockExcreta.FilterOther;
                    hdrLivestock.Title = "Enter other livestock details";
                    break;
                case Page.RainWater:
                    ReSizeForm( 384 );
                    break;
                case Page.Reductions:
                    ReSizeForm( 384 );
                    break;
                case Page.Vessels:
                    ReSizeForm( 384 );
                    break;
                case Page.Summary:
                    ReSizeForm( 384 );
                    // The summary is recalculated each time the page is entered, so its figures
                    // reflect any edits made on earlier pages.
                    LoadSummary();
                    break;
            }
        }

        private void btnPopulateLivestock_Click( object sender, EventArgs e )
        {
            // Loads the calculation of the same storage type for the year before the one entered,
            // so a year of N loads N − 1. If none exists the user is told and the grid is left
            // unchanged.
            var result = CalculationFactory.Load( numYear.AsInteger - 1, ddStorageType.Value, true );

            if( result == null )
            {
                CyvirenMessageDialog.Show( "Pre-Populate", string.Format( "There is no available data for {0}", numYear.AsInteger - 1 ), MessageBoxButtons.OK, MessageBoxIcon.Information );
                return;
            }

            switch( wizard.Current )
            {
                case Page.Cattle:
                    // ToList takes a snapshot before removal so the list is not changed while it
                    // is being enumerated. Only the current page's group is replaced and rows of
                    // other groups stay.
                    foreach( var item in livestock.Where( item => LivestockExcreta.IsCattle( item.LivestockType ) ).ToList() )
                    {
                        livestock.Remove( item );
                    }

                    // The loaded rows are merged for their group, then added in LivestockType
                    // order as Clone() results.
                    var cattle = LivestockFactory.LoadCalculation( result.StorageId ).Where( item => LivestockExcreta.IsCattle( item.LivestockType ) ).ToList();

                    LivestockFactory.MergeCattle( cattle );

                    foreach( var item in cattle.OrderBy( item => item.LivestockType ) )
                    {
                        livestock.Add( item.Clone() );
                    }
                    break;
                case Page.Pigs:
                    foreach( var item in livestock.Where( item => LivestockExcreta.IsPig( item.LivestockType ) ).ToList() )
                    {
                        livestock.Remove( item );
                    }

                    var pigs = LivestockFactory.LoadCalculation( result.StorageId ).Where( item => LivestockExcreta.IsPig( item.LivestockType ) ).ToList();

                    LivestockFactory.MergePig( pigs );

                    foreach( var item in pigs.OrderBy( item => item.LivestockType ) )
                    {
                        livestock.Add( item.Clone() );
                    }
                    break;
                case Page.Poultry:
                    foreach( var item in livestock.Where( item => LivestockExcreta.IsPoultry( item.LivestockType ) ).ToList() )
                    {
                        livestock.Remove( item );
                    }

                    var poultry = LivestockFactory.LoadCalculation( result.StorageId ).Where( item => LivestockExcreta.IsPoultry( item.LivestockType ) ).ToList();

                    LivestockFactory.MergePoultry( poultry );

                    foreach( var item in poultry.OrderBy( item => item.LivestockType ) )
                    {
                        livestock.Add( item.Clone() );
                    }
                    break;
                case Page.Livestock:
                    foreach( var item in livestock.Where( item => LivestockExcreta.IsOther( item.LivestockType ) ).ToList() )
                    {
                        livestock.Remove( item );
                    }

                    var other = LivestockFactory.LoadCalculation( result.StorageId ).Where( item => LivestockExcreta.IsOther( item.LivestockType ) ).ToList();

                    LivestockFactory.MergeOther( other );

                    foreach( var item in other.OrderBy( item => item.LivestockType ) )
                    {
                        livestock.Add( item.Clone() );
                    }
                    break;
            }

            // The view is refreshed once after all changes, and also when the current page is not
            // a livestock page and nothing was altered.
            livestock.UpdateView();
        }

        #endregion Events
    }
}
