/*
 * Records a movement of sheep off a holding, using a LiReview as the source of dates, holdings,
 * haulier and animal total. The constructor fills the controls from the review and from saved
 * sheep settings. Validation runs the per-field checks, which the Validating handlers also run as
 * focus leaves each field. Save builds one Movement per sheep-type quantity, plus a matching
 * Tagging when tagging is on. It then writes these and their tag bundles through one connection
 * and commits at the end. The quantity grid is hidden on load and shown only while the sheep type
 * is mixed.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using RalveLia.Data.Sheep.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.SheepTypeItems;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using Contact = RalveLia.Data.Contacts.Person;

namespace RalveLia.Sheep.LivestockInformation.EventCreator;

public partial class frmAddMovementOff : EditForm
{
    /// <summary>
    /// Read by the constructor, validation, GetQtyList and Save; its AnimalTotal and MovementDate
    /// are the figures user input is checked against.
    /// </summary>
    private readonly LiReview review;

    public frmAddMovementOff(LiReview review)
    {
        InitializeComponent();

        this.review = review;

        SetHeader("Add Movement Off");

        ddSheepType.Preparation(Globals.SheepTypes);
        pnlQty.Preparation(review.AnimalTotal, -1, EventType.MovementOff);


        dtpDepartureDate.Value = review.MovementDate.Date;
        ddBreed.Text = Settings.Sheep.Breed;

        // Holdings are matched on formatted holding number, ignoring case; when no location
        // matches, -1 is assigned as the LocationId.
        ddMovedFrom.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.SourceHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;

        ddFlock.FlockId = Settings.Sheep.Flock;

        ddMovedTo.LocationId = Globals.Locations.Find(item => item.FormattedHoldingNumber.Equals(review.DestinationHolding, StringComparison.OrdinalIgnoreCase))?.LocationId ?? -1;
        // The haulier is matched on contact name, ignoring case, and falls back to -1 when no
        // contact matches.
        pnlHaulier.Haulier = Globals.Contacts.Find(item => item.ContactName.Equals(review.TransportHaulierName, StringComparison.OrdinalIgnoreCase))?.ContactId ?? -1;

        if (!review.TransportVehicleRegistrationNo.Empty())
        {
            pnlHaulier.RegNo = review.TransportVehicleRegistrationNo;
        }


        ddBreed.Text = Settings.Sheep.Breed;
        tbcTabs.DrawFilter = new NoFocusRect();

        ActiveControl = dtpDepartureDate;
    }

    /// <summary>
    /// Set by Save to a new GUID in "N" format (32 hex digits, no hyphens), shared by every
    /// movement saved and by the movement tag bundle; null before Save runs.
    /// </summary>
    public string GroupId { get; private set; }

    protected override bool Validation()
    {
        ClearAllErrors();

        // Only mixed types are compared, because GetQtyList gives a single type the review total
        // directly. E.g. a total of 20 against grid rows of 12 and 6 (sum 18) adds this error.
        if (ddSheepType.IsMixed)
        {
            if (review.AnimalTotal != pnlQty.QtyList.Sum(item => item.AnimalQty))
            {
                AddError(-1, new ValidationItem("The number of sheep entered does not match Livestock Information data"));
            }
        }

        DepartureDate_Validation();
        SheepType_Validation();
        pnlTagging.Validation();
        MovedFrom_Validation();
        Flock_Validation();
        MovedTo_Validation();
        pnlHaulier.Validation();

        if (pnlTagging.Tagged)
        {
            pnlTagging.Validation();
        }

        return CheckAllValidation();
    }

    protected override void Save()
    {
        Status = "Preparing Save";

        List<Movement> moveList = [];
        List<Tagging> tagList = [];
        List<DataItem> resyncList = new List<DataItem>();

        // The second GUID groups the tagging events and their own tag bundle, separately from the
        // movements.
        GroupId = Guid.NewGuid().ToString("N");
        string taggingGroupId = Guid.NewGuid().ToString("N");


        // Rows with a zero quantity produce no movement or tagging.
        foreach (EventQty item in GetQtyList().Where(item => item.AnimalQty > 0))
        {
            // HaulageCost is shared in proportion to quantity and rounded to a whole number. E.g.
            // a cost of 100 with 7 of 20 animals gives 35. Three rows each holding a third give 33
            // each, so the parts can total less than the full cost.
            Movement sheepMovement = new()
            {
                EventType = EventType.MovementOff,
                FlockId = ddFlock.FlockId,
                GroupId = GroupId,
                EventDate = dtpDepartureDate.Value,
                SheepTypeId = item.TypeId,
                Qty = item.AnimalQty,
                Multiplier = -1,
                Holding = ddMovedFrom.HoldingId,
                Notes = pnlNotes.Notes,
                Breed = ddBreed.Text,
                TagStorage = TagStorage.BatchTag_Unallocated,
                MovedFrom = ddMovedFrom.LocationId,
                MovedTo = ddMovedTo.LocationId,
                MovementDate = dtpDepartureDate.Value,
                Haulier = pnlHaulier.Haulier,
                HaulierType = pnlHaulier.HaulierType,
                HaulierRegNo = pnlHaulier.RegNo,
                HaulageCost = Math.Round(pnlHaulier.HaulageCost * ((decimal)item.AnimalQty / review.AnimalTotal)), //Apportion cost to this sheep type set
                MovementDirection = (int)MovementDirection.MovedOff,
                WithinBusiness = chkWithinBusiness.Checked,
                DestinationSeparationUnit = chkIsolation.Checked,
                TransitDate = review.MovementDate
            };

            moveList.Add(sheepMovement);

            if (pnlTagging.Tagged)
            {
                // Copies flock, type, holding, breed and quantity from its movement, so each
                // tagging matches one movement row. The date and birth year are worked out by the
                // tagging panel from the departure date.
                Tagging tagging = new()
                {
                    GroupId = taggingGroupId,
                    FlockId = sheepMovement.FlockId,
                    EventDate = pnlTagging.GetTaggingDate(dtpDepartureDate.Value),
                    SheepTypeId = sheepMovement.SheepTypeId,
                    Holding = sheepMovement.Holding,
                    Breed = sheepMovement.Breed,
                    TagStorage = TagStorage.BatchTag_Unallocated,
                    EventLocation = sheepMovement.MovedFrom,
                    BirthYear = pnlTagging.GetBirthYear(dtpDepartureDate.Value),
                    Genotype = pnlTagging.Genotype,
                    Qty = sheepMovement.Qty
                };

                tagList.Add(tagging);
            }
        }


        // Built before the connection opens, and saved later under the same GroupId as the
        // movements.
        TagBundle bundle = review.CreateTagBundle(GroupId);



        // Every write below goes through this one connection. Commit is reached only if each
        // Update and Save before it returns without throwing.
        using (PhsConnection connection = Farm.Connection.DbConnection)
        {
            connection.Open(true);

            Status = "Saving Movement";
            foreach (Movement sheepMovement in moveList)
            {
                sheepMovement.Update();
            }

            Status = "Saving Movement Tags";
            // resyncList is passed by ref and collects items from both bundle saves; ProgressSet
            // receives progress as the bundle saves.
            bundle.Save(GroupId, ref resyncList, ProgressSet);

            Status = "Saving Tagging Event";
            foreach (Tagging tagging in tagList)
            {
                tagging.Update();
            }

            // A second bundle is built from the same review and saved under the tagging group,
            // only when tagging is on.
            if (pnlTagging.Tagged) { review.CreateTagBundle(taggingGroupId).Save(taggingGroupId, ref resyncList, ProgressSet); }

            connection.Commit();
        }
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Hidden whatever the sheep type; ddSheepType_ValueChanged shows it again once a mixed
        // type is picked.
        pnlQty.Visible = false;
    }

    protected override void OnClickSettings(EventArgs e)
    {
        base.OnClickSettings(e);

        // After OK, flock and breed take the new defaults only if they still hold the value the
        // settings dialog recorded as original, so a value the user changed on this form is kept.
        using (frmAddMovementOffSettings settings = new())
        {
            if (settings.ShowDialog() == DialogResult.OK)
            {
                //If the flocks are different and the default was selected, then update it accordingly.
                if (ddFlock.FlockId == settings.OriginalFlock)
                {
                    ddFlock.FlockId = Settings.Sheep.Flock;
                }

                if (ddBreed.Text == settings.OriginalBreed)
                {
                    ddBreed.Text = Settings.Sheep.Breed;
                }
            }
        }
    }

    
    /// <summary>
    /// For a mixed type this returns the grid's rows. Otherwise it returns one row for the selected
    /// type with the whole review total, e.g. 20 animals gives a single row of 20.
    /// </summary>
    private EventQtyList GetQtyList()
    {
        if (ddSheepType.IsMixed)
        {
            return pnlQty.QtyList;
        }
        else
        {
            return
            [
                new EventQty(ddSheepType.GetSheepType(), -1)
                {
                    AnimalQty = review.AnimalTotal
                }
            ];
        }
    }

    private void ddSheepType_ValueChanged(Object sender, EventArgs e)
    {
        pnlQty.Visible = ddSheepType.IsMixed;
    }

    /// <summary>
    /// Keeps the quantity grid on the same holding and flock as the Moved From and Flock
    /// selections.
    /// </summary>
    private void ddMovedFrom_ValueChanged(Object sender, EventArgs e)
    {
        pnlQty.HoldingId = ddMovedFrom.HoldingId;
    }

    private void ddFlock_ValueChanged(Object sender, EventArgs e)
    {
        pnlQty.FlockId = ddFlock.FlockId;
    }
    

    /// <summary>
    /// None of these handlers sets e.Cancel, so an error is shown but focus can still leave the
    /// field.
    /// </summary>
    private void dtpDepartureDate_Validating(Object sender, CancelEventArgs e)
    {
        DepartureDate_Validation();
    }

    private void ddSheepType_Validating(Object sender, CancelEventArgs e)
    {
        SheepType_Validation();
    }

    private void ddMovedFrom_Validating(Object sender, CancelEventArgs e)
    {
        MovedFrom_Validation();
    }

    private void ddFlock_Validating(Object sender, CancelEventArgs e)
    {
        Flock_Validation();
    }
    
    private void ddMovedTo_Validating(Object sender, CancelEventArgs e)
    {
        MovedTo_Validation();
    }

    /// <summary>
    /// The departure date must fall on, or up to 2 days before, the review's movement date. With a
    /// movement date of the 10th: the 11th is too late, the 8th passes (8+2 is not before 10), and
    /// the 7th fails (7+2=9).
    /// </summary>
    private void DepartureDate_Validation()
    {
        ClearError(-1, dtpDepartureDate);

        if(dtpDepartureDate.Value.Date > review.MovementDate.Date)
        {
            AddError(-1, new ValidationItem("Departure date cannot be after the arrival date", 1), dtpDepartureDate, lblDepartureDate);
        }
        else if (dtpDepartureDate.Value.Date.AddDays(2) < review.MovementDate.Date)
        {
            AddError(-1, new ValidationItem("Departure date is more than 2 days before the arrival date", 1), dtpDepartureDate, lblDepartureDate);
        }
    }

    /// <summary>
    /// This and the checks below follow one pattern: clear the control's previous error, then add a
    /// missing-selection error when the control is empty.
    /// </summary>
    private void SheepType_Validation()
    {
        ClearError(-1, ddSheepType);

        if (ddSheepType.Empty)
        {
            AddError(-1, ValidationMessage.MissingSelect("Sheep type"), ddSheepType, lblSheepType);
        }
    }

    private void MovedFrom_Validation()
    {
        ClearError(-1, ddMovedFrom);

        if (ddMovedFrom.Empty)
        {
            AddError(-1, ValidationMessage.MissingSelect("Moved from"), ddMovedFrom, lblMovedFrom);
        }
    }

    private void Flock_Validation()
    {
        ClearError(-1, ddFlock);

        if (ddFlock.Empty)
        {
            AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
        }
    }
    
    private void MovedTo_Validation()
    {
        ClearError(-1, ddMovedTo);

        if (ddMovedTo.Empty)
        {
            AddError(-1, ValidationMessage.MissingSelect("Moved to"), ddMovedTo, lblMovedTo);
        }
    }
    
    /// <summary>
    /// Forwards KeyUp from the date, drop-down and check box controls to the base form's
    /// NavigateControl.
    /// </summary>
    private void OnNavigateControl(Object sender, KeyEventArgs e)
    {
        NavigateControl(sender, e);
    }
}
