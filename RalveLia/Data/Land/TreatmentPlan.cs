/*
 * Holds one land treatment plan record and tracks whether it has changed. Each property setter
 * compares the new value first and sets the inherited dirty flag only on a real change, so
 * reassigning an equal value leaves the flag untouched. DataReader fills the fields from a query
 * row and then calls AcceptChanges. The DbInsert, DbUpdate and DbDelete overrides hand the object
 * to TreatmentPlanFactory, passing Parameters as the callback that binds the field values to the
 * command.
 */
using System;
using System.Data;
using System.Data.Common;

using RalveLia.Data;
using RalveLia.Data.Contacts;

using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Land
{
  public class TreatmentPlan : DataItem
  {
    public TreatmentPlan()
    {
      // -1 marks a plan that has no database row yet; PrimaryKey reads and replaces this same
      // field.
      this.treatmentPlanId = -1;
      this.planReference = string.Empty;
      this.planDate = ValraLin.Data.Constants.BLANK_DATE;
      // -1 matches the PerformedBy column default in TreatmentPlanFactory.DbTableSetup.
      this.performedBy = -1;
      this.applicationRate = 0m;
      this.tankCapacity = 0m;
      this.complete = false;
      this.planNotes = string.Empty;
      this.planArea = 0m;
      this.planProducts = string.Empty;
    }

    public override int PrimaryKey { get => this.treatmentPlanId; set => this.treatmentPlanId = value; }

    public int TreatmentPlanId => this.treatmentPlanId;

    public string PlanReference
    {
      get { return this.planReference; }
      set
      {
        // String == compares contents, so setting an equal string does not mark the plan dirty.
        if (this.planReference == value)
          return;
        this.planReference = value;
        this.dirty = true;
      }
    }

    public DateTime PlanDate
    {
      get { return this.planDate; }
      set
      {
        if (this.planDate == value)
          return;
        this.planDate = value;
        this.dirty = true;
      }
    }

    [IsContactPerson(true)]
    public int PerformedBy
    {
      get { return this.performedBy; }
      set
      {
        if (this.performedBy == value)
          return;
        this.performedBy = value;
        this.dirty = true;
      }
    }

    public decimal ApplicationRate
    {
      get { return this.applicationRate; }
      set
      {
        if (this.applicationRate == value)
          return;
        this.applicationRate = value;
        this.dirty = true;
      }
    }

    public decimal TankCapacity
    {
      get { return this.tankCapacity; }
      set
      {
        if (this.tankCapacity == value)
          return;
        this.tankCapacity = value;
        this.dirty = true;
      }
    }

    public bool Complete
    {
      get { return this.complete; }
      set
      {
          if (this.complete == value)
              return;
          this.complete = value;
          this.dirty = true;
      }
    }

    public string PlanNotes
    {
      get { return this.planNotes; }
      set
      {
        if (this.planNotes == value)
          return;
        this.planNotes = value;
        this.dirty = true;
      }
    }

    public decimal PlanArea
    {
      get { return this.planArea; }
      set
      {
        if (this.planArea == value)
          return;
        this.planArea = value;
        this.dirty = true;
      }
    }

    public string PlanProducts
    {
      get { return this.planProducts; }
      set
      {
        if (this.planProducts == value)
          return;
        this.planProducts = value;
        this.dirty = true;
      }
    }

    protected override void DbInsert()
    {
      // Parameters is passed as a method rather than called here, so the factory decides when the
      // values are bound.
      new TreatmentPlanFactory().DbInsert( this, Parameters, true );
    }
    protected override void DbUpdate()
    {
      new TreatmentPlanFactory().DbUpdate( this, Parameters );
    }
    protected override void DbDelete()
    {
      new TreatmentPlanFactory().DbDelete( this );
    }

    public override void DataReader(DbDataReader reader)
    {
      // Each column is cast directly, so every listed column must hold a non-null value of the
      // cast type; a DBNull value throws InvalidCastException.
      this.treatmentPlanId = (int)reader[ "TreatmentPlanId" ];
      this.planReference = (string)reader[ "PlanReference" ];
      this.planDate = (DateTime)reader[ "PlanDate" ];
      this.performedBy = (int)reader[ "PerformedBy" ];
      this.applicationRate = (decimal)reader[ "ApplicationRate" ];
      this.tankCapacity = (decimal)reader[ "TankCapacity" ];
      this.complete = (bool)reader[ "Complete" ];
      this.planNotes = (string)reader[ "PlanNotes" ];
      this.planArea = (decimal)reader[ "PlanArea" ];
      this.planProducts = (string)reader[ "PlanProducts" ];

      // Runs after all the assignments because the fields above are written directly and bypass
      // the setters that set dirty.
      AcceptChanges();
    }
    private void Parameters(DbCommand cmd)
    {
      // Binds nine parameters named after the DbModifyColumns entries in the factory; the key is
      // not bound, and TreatmentPlanId is an auto-increment column in the table setup.
      cmd.AddParameter("@PlanReference", DbType.String).Value = planReference;
      cmd.AddParameter("@PlanDate", DbType.DateTime).Value = planDate;
      cmd.AddParameter("@PerformedBy", DbType.Int32).Value = performedBy;
      cmd.AddParameter("@ApplicationRate", DbType.Decimal).Value = applicationRate;
      cmd.AddParameter("@TankCapacity", DbType.Decimal).Value = tankCapacity;
      cmd.AddParameter("@Complete", DbType.Boolean).Value = complete;
      cmd.AddParameter("@PlanNotes", DbType.String).Value = planNotes;
      cmd.AddParameter("@PlanArea", DbType.Decimal).Value = planArea;
      cmd.AddParameter("@PlanProducts", DbType.String).Value = planProducts;
    }

    private int treatmentPlanId;
    private string planReference;
    private DateTime planDate;
    private int performedBy;
    private decimal applicationRate;
    private decimal tankCapacity;
    private bool complete;
    private string planNotes;
    private decimal planArea;
    private string planProducts;
  }
}
