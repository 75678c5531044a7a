/*
 * Holds one crop record with two parallel sets of values, a plan set and an action set, and
 * exposes many of them through single properties that read and write whichever set activeDataMode
 * selects. The DataMode and CropStatus setters keep activeDataMode in step: when dataMode is 0 the
 * mode is derived from cropStatus (1 picks plan, anything else picks action), otherwise it equals
 * dataMode. Setters mark the inherited dirty flag only when a value actually changes.
 * Field-related properties pass straight through to the contained Field object. Loading goes
 * through DataReader, which fills both sets and then resets DataMode to 0, while saving goes
 * through Parameters, which writes both sets whatever the current mode.
 */
using ValraLin.Data;
using System;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// Crop entity class.
    /// </summary>
    public class Crop : DataItem, Interfaces.ICrop, Interfaces.IField
    {
        /// <summary>Active data mode; derived from the crop status when dataMode is '0', otherwise same value as dataMode.</summary>
        private int activeDataMode;

        /// <summary>Field entity, used for foreign key.</summary>
        protected Field field;

        /// <summary>Flag data mode as 0 - "invalid", 1 - "plan" or 2 - "action".</summary>
        protected int dataMode;

        /// <summary>Crop entity, primary key.</summary>
        protected int cropId;

        /// <summary>Crop type.</summary>
        protected int cropType;

        /// <summary>Crop variety (text).</summary>
        protected string cropVariety;

        /// <summary>Crop area (hectares).</summary>
        protected decimal cropArea;

        /// <summary>Cropping year.</summary>
        protected int croppingYear;

        /// <summary>Grass management.</summary>
        protected int grassManagement;

        /// <summary>Final yield.</summary>
        protected decimal finalYield;

        /// <summary>Crop status: 1. planed, 2. actioned.</summary>
        protected int cropStatus;

        /// <summary>Notes (text).</summary>
        protected string cropNotes;

        /// <summary>Verified in NVZ (boolean).</summary>
        protected bool cropNvz;

        /// <summary>Precding crop type.</summary>
        protected int previousCrop;

        /// <summary>Plan: Supplied nitrogen for plan (later calculated) 'Kg per Hectare'.</summary>
        protected decimal planSns;

        /// <summary>Plan: Sns method (text).</summary>
        protected string planSnsMethod;

        /// <summary>Plan: Number Nitrogen required to meet target yield and quality (if in the case of Milling Wheat).</summary>
        protected decimal planNitrogenRequirement;

        /// <summary>Date of crop action.</summary>
        protected DateTime cropDate;

        /// <summary>Milling wheat (boolean).</summary>
        protected bool millingWheat;

        /// <summary>Paper sludge (boolean).</summary>
        protected bool paperSludge;

        /// <summary>Grass cuts.</summary>
        protected int grassCuts;

        /// <summary>No fertiliser applied (boolean).</summary>
        protected bool noFertiliser;

        /// <summary>Action: Nitrogen requirement calculated by the actions.</summary>
        protected decimal actionNitrogenRequirement;

        /// <summary>Plan: Crop type.</summary>
        protected int planCrop;

        /// <summary>Plan: Crop variety (text).</summary>
        protected string planVariety;

        /// <summary>Plan: Crop area (hectares).</summary>
        protected decimal planArea;

        /// <summary>Plan: Date of plan action.</summary>
        protected DateTime planDate;

        /// <summary>Expected yield.</summary>
        protected decimal expectedYield;

        /// <summary>Plan: Expected yield.</summary>
        protected decimal planExpectedYield;

        /// <summary>Plan: Milling wheat (boolean).</summary>
        protected bool planMillingWheat;

        /// <summary>Plan: Paper sludge (boolean).</summary>
        protected bool planPaperSludge;

        /// <summary>Plan: Grass cuts ('No late-season cut', 'Late-season cut').</summary>
        protected int planGrassCuts;

        /// <summary>Plan: No fertiliser applied (boolean).</summary>
        protected bool planNoFertiliser;

        /// <summary>Crop constructor.</summary>
        public Crop()
            :
            base()
        {
            // A Field is created up front so the field pass-through properties and Parameters have
            // an object to read before a loaded or parent field is assigned through the Field
            // property.
            field = new Field();
            // Starting with dataMode 0 means the mode follows the crop status; with cropStatus set
            // to 2 below, the derived mode is also 2, so setting activeDataMode to 2 here matches
            // what the DataMode setter would compute.
            dataMode = 0;
            activeDataMode = 2;
            cropId = -1;
            cropType = -111;
            cropVariety = string.Empty;
            cropArea = Decimal.Zero;
            croppingYear = -1;
            grassManagement = 0;
            finalYield = Decimal.Zero;
            cropStatus = 2;
            cropNotes = string.Empty;
            cropNvz = false;
            previousCrop = -1;
            cropDate = Constants.BLANK_DATE;
            expectedYield = Decimal.Zero;
            millingWheat = false;
            paperSludge = false;
            grassCuts = 0;
            noFertiliser = false;
            actionNitrogenRequirement = Decimal.Zero;
            planCrop = -1;
            planVariety = string.Empty;
            planArea = Decimal.Zero;
            planDate = Constants.BLANK_DATE;
            planSns = Decimal.Zero;
            planSnsMethod = string.Empty;
            planNitrogenRequirement = Decimal.Zero;
            planExpectedYield = Decimal.Zero;
            planMillingWheat = false;
            planPaperSludge = false;
            planGrassCuts = 0;
            planNoFertiliser = false;
        }

        public int DataMode
        {
            get { return this.dataMode; }
            // The value is stored in both fields first, and then activeDataMode is overridden only
            // when the value is 0. Setting it does not touch the dirty flag, because it changes
            // which stored values the properties expose, not the stored values themselves.
            set
            {
                this.dataMode = value;
                this.activeDataMode = value;
                // Example: DataMode = 0 with cropStatus 1 gives activeDataMode 1, so CropType
                // reads planCrop; DataMode = 2 gives activeDataMode 2 and CropType reads cropType
                // whatever the status. A value such as 3 is kept as it is, and every mode-switched
                // property treats it like 2, since they test only for 1.
                if (this.activeDataMode == 0)
                {
                    // Any status other than 1, including 0 or an unknown code, maps to the action
                    // set.
                    this.activeDataMode = cropStatus == 1 ? 1 : 2;
                }
            }
        }

        public int CropStatus
        {
            get { return cropStatus; }
            set
            {
                // Assigning the current status returns at once, so it neither marks the crop dirty
                // nor re-derives the mode.
                if (this.cropStatus == value) { return; }
                this.cropStatus = value;
                // dirty is not declared in this class, so it comes from DataItem; every setter in
                // this class that changes stored data sets it the same way.
                this.dirty = true;
                // Re-derives the active mode from the new status only while dataMode is 0.
                if (this.dataMode == 0)
                {
                    this.activeDataMode = this.cropStatus == 1 ? 1 : 2;
                }
            }
        }

        /// <summary>
        /// PrimaryKey interface property.
        /// </summary>
        public override int PrimaryKey
        {
            // PrimaryKey and CropId share cropId. CropId has no setter, so the key can only be
            // changed through PrimaryKey, and that setter does not mark the crop dirty.
            get { return this.cropId; }
            set { this.cropId = value; }
        }

        /// <summary>
        /// CropId interface property.
        /// </summary>
        public int CropId
        {
            get { return this.cropId; }
        }

        /// <summary>
        /// CroppingYear interface property.
        /// </summary>
        public int CroppingYear
        {
            get { return this.croppingYear; }
            set
            {
                // Compare-then-assign keeps an entity clean when the same value is written back.
                // For strings, == compares values, so null and an empty string count as different
                // and mark the crop dirty.
                if (this.croppingYear == value) { return; }
                this.croppingYear = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// GrassManagement interface property.
        /// </summary>
        public int GrassManagement
        {
            get { return grassManagement; }
            set
            {
                // GrassManagement, CroppingYear, FinalYield, CropNotes, CropNvz and PreviousCrop
                // have a single stored copy, so plan and action modes see the same value.
                if (this.grassManagement == value) { return; }
                this.grassManagement = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// FinalYield interface property.
        /// </summary>
        public decimal FinalYield
        {
            get { return this.finalYield; }
            set
            {
                if (this.finalYield == value) { return; }
                this.finalYield = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// CropNotes interface property.
        /// </summary>
        public string CropNotes
        {
            get { return this.cropNotes; }
            set
            {
                if (this.cropNotes == value) { return; }
                this.cropNotes = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// CropNvz interface property.
        /// </summary>
        public bool CropNvz
        {
            get { return this.cropNvz; }
            set
            {
                if (this.cropNvz == value) { return; }
                this.cropNvz = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Previous crop entity interface property.
        /// </summary>
        public int PreviousCrop
        {
            get { return this.previousCrop; }
            set
            {
                if (this.previousCrop == value) { return; }
                this.previousCrop = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Sns interface property.
        /// </summary>
        public decimal Sns
        {
            // Sns always maps to planSns, whatever activeDataMode is. There is no action
            // counterpart, so reading it in action mode still returns the plan value.
            get { return this.planSns; }
            set
            {
                if (this.planSns == value) { return; }
                this.planSns = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Sns Method interface property (plan only).
        /// </summary>
        public string SnsMethod
        {
            // SnsMethod also ignores the mode and reads and writes planSnsMethod only.
            get { return this.planSnsMethod; }
            set
            {
                if (this.planSnsMethod == value) { return; }
                this.planSnsMethod = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// NitrogenRequirement interface property.
        /// </summary>
        public decimal NitrogenRequirement
        {
            // Example: a row loaded with CropStatus 1 leaves activeDataMode 1 after DataReader, so
            // this returns planNitrogenRequirement; setting DataMode = 2 afterwards makes it
            // return actionNitrogenRequirement, with neither value changed.
            get { return activeDataMode == 1 ? this.planNitrogenRequirement : this.actionNitrogenRequirement; }
            set
            {
                // Only the copy chosen by the current mode is written; the other copy is left as
                // it was. A value set in plan mode is therefore not visible after switching to
                // action mode, and vice versa.
                if (this.activeDataMode == 1)
                {
                    if (this.planNitrogenRequirement == value) { return; }
                    this.planNitrogenRequirement = value;
                    this.dirty = true;
                    // This return keeps a plan-mode write from falling through and also
                    // overwriting the action copy.
                    return;
                }

                if (this.actionNitrogenRequirement == value) { return; }
                this.actionNitrogenRequirement = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// CropType interface property.
        /// </summary>
        public int CropType
        {
            // Genus and CropDiversification look up the crop type through this property, so they
            // too change with the mode: planCrop in plan mode, cropType otherwise.
            get { return this.activeDataMode == 1 ? this.planCrop : this.cropType; }
            set
            {
                // The same branch-and-return pattern repeats in the remaining mode-switched
                // setters: each writes and marks dirty only in the copy selected by
                // activeDataMode.
                if (this.activeDataMode == 1)
                {
                    if (this.planCrop == value) { return; }
                    this.planCrop = value;
                    this.dirty = true;
                    return;
                }

                if (this.cropType == value) { return; }
                this.cropType = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// CropVariety interface property.
        /// </summary>
        public string CropVariety
        {
            // In plan mode planVariety is returned; otherwise cropVariety. Both start as empty
            // strings in the constructor.
            get { return this.activeDataMode == 1 ? this.planVariety : this.cropVariety; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planVariety == value) { return; }
                    this.planVariety = value;
                    this.dirty = true;
                    return;
                }

                if (this.cropVariety == value) { return; }
                this.cropVariety = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// CropArea interface property.
        /// </summary>
        public decimal CropArea
        {
            // planArea and cropArea are independent values. Changing one does not change the
            // other, and Parameters stores both.
            get { return activeDataMode == 1 ? this.planArea : this.cropArea; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planArea == value) { return; }
                    this.planArea = value;
                    this.dirty = true;
                    return;
                }

                if (this.cropArea == value) { return; }
                this.cropArea = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// CropDate interface property.
        /// </summary>
        public DateTime CropDate
        {
            // Both date copies start at Constants.BLANK_DATE, so the copy the mode selects reads
            // as that value until it is set or loaded.
            get { return activeDataMode == 1 ? this.planDate : this.cropDate; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planDate == value) { return; }
                    this.planDate = value;
                    this.dirty = true;
                    return;
                }

                if (this.cropDate == value) { return; }
                this.cropDate = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// ExpectedYield interface property.
        /// </summary>
        public decimal ExpectedYield
        {
            // In plan mode planExpectedYield is used; otherwise expectedYield. FinalYield is not
            // mode-switched and stays a single value.
            get { return activeDataMode == 1 ? this.planExpectedYield : this.expectedYield; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planExpectedYield == value) { return; }
                    this.planExpectedYield = value;
                    this.dirty = true;
                    return;
                }

                if (this.expectedYield == value) { return; }
                this.expectedYield = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// MillingWheat interface property.
        /// </summary>
        public bool MillingWheat
        {
            // Selects planMillingWheat in plan mode and millingWheat otherwise. Both are false
            // until set or loaded.
            get { return activeDataMode == 1 ? planMillingWheat : millingWheat; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planMillingWheat == value) { return; }
                    this.planMillingWheat = value;
                    this.dirty = true;
                    return;
                }

                if (this.millingWheat == value) { return; }
                this.millingWheat = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// PaperSludge interface property.
        /// </summary>
        public bool PaperSludge
        {
            // The mode test is re-evaluated on each get and set, so a mode change between a read
            // and a write can read one copy and write the other.
            get { return activeDataMode == 1 ? this.planPaperSludge : this.paperSludge; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planPaperSludge == value) { return; }
                    this.planPaperSludge = value;
                    this.dirty = true;
                    return;
                }

                if (this.paperSludge == value) { return; }
                this.paperSludge = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// GrassCuts interface property.
        /// </summary>
        public int GrassCuts
        {
            // The grass-cut count follows the same rule: planGrassCuts when activeDataMode is 1,
            // grassCuts for any other mode value.
            get { return activeDataMode == 1 ? this.planGrassCuts : this.grassCuts; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planGrassCuts == value) { return; }
                    this.planGrassCuts = value;
                    this.dirty = true;
                    return;
                }

                if (this.grassCuts == value) { return; }
                this.grassCuts = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// NoFertiliser interface property.
        /// </summary>
        public bool NoFertiliser
        {
            // Selects planNoFertiliser in plan mode and noFertiliser otherwise. Both are false
            // until set or loaded.
            get { return activeDataMode == 1 ? this.planNoFertiliser : this.noFertiliser; }
            set
            {
                if (this.activeDataMode == 1)
                {
                    if (this.planNoFertiliser == value) { return; }
                    this.planNoFertiliser = value;
                    this.dirty = true;
                    return;
                }

                if (this.noFertiliser == value) { return; }
                this.noFertiliser = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Crop is actioned or planed.
        /// </summary>
        public bool IsCropActive { get { return this.cropStatus == 1 || this.cropStatus == 2; } }

        /// <summary>Genus associated with the crop.</summary>
        public int Genus { get { return Globals.FindCropType(this.CropType).Genus; } }

        /// <summary>Crop diversification associated with the crop.</summary>
        public int CropDiversification { get { return Globals.FindCropType(this.CropType).CropDiversification; } }

        /// <summary>Field of this crop.</summary>
        public Field Field { get { return this.field; } set { this.field = value; } }

        /// <summary>
        /// FieldId interface property.
        /// </summary>
        public int FieldId { get { return this.field.FieldId; } }

        /// <summary>
        /// FieldName interface property.
        /// </summary>
        public string FieldName { get { return this.field.FieldName; } set { this.field.FieldName = value; } }

        /// <summary>
        /// FieldNotes property interface.
        /// </summary>
        public string FieldNotes { get { return this.field.FieldNotes; } set { this.field.FieldNotes = value; } }

        /// <summary>
        /// Holding interface property.
        /// </summary>
        public int Holding { get { return this.field.Holding; } set { this.field.Holding = value; } }

        /// <summary>
        /// OsGridReference interface property.
        /// </summary>
        public string OsGridReference { get { return this.field.OsGridReference; } set { this.field.OsGridReference = value; } }

        /// <summary>
        /// NgFieldNumber interface property.
        /// </summary>
        public string NgFieldNumber { get { return this.field.NgFieldNumber; } set { this.field.NgFieldNumber = value; } }

        /// <summary>
        /// NvZone interface property.
        /// </summary>
        public int NvZone { get { return this.field.NvZone; } set { this.field.NvZone = value; } }

        /// <summary>
        /// SoilType interface property.
        /// </summary>
        public int SoilType { get { return this.field.SoilType; } set { this.field.SoilType = value; } }

        /// <summary>
        /// SoilCategory interface property.
        /// </summary>
        public int SoilCategory { get { return this.field.SoilCategory; } set { this.field.SoilCategory = value; } }

        /// <summary>
        /// TotalArea interface property.
        /// </summary>
        public decimal TotalArea { get { return this.field.TotalArea; } set { this.field.TotalArea = value; } }

        /// <summary>
        /// CroppableArea interface property.
        /// </summary>
        public decimal CroppableArea { get { return this.field.CroppableArea; } set { this.field.CroppableArea = value; } }

        /// <summary>
        /// SpreadableArea interface property.
        /// </summary>
        public decimal SpreadableArea { get { return this.field.SpreadableArea; } set { this.field.SpreadableArea = value; } }

        /// <summary>
        /// SpreadableAreaOrganic interface property.
        /// </summary>
        public decimal SpreadableAreaOrganic { get { return this.field.SpreadableAreaOrganic; } set { this.field.SpreadableAreaOrganic = value; } }

        /// <summary>
        /// SprayableArea interface property.
        /// </summary>
        public decimal SprayableArea { get { return this.field.SprayableArea; } set { this.field.SprayableArea = value; } }

        /// <summary>
        /// Watercourse interface property.
        /// </summary>
        public int Watercourse { get { return this.field.Watercourse; } set { this.field.Watercourse = value; } }

        /// <summary>
        /// Precision TotalArea interface property.
        /// </summary>
        public decimal PrecisionTotalArea { get { return this.field.PrecisionTotalArea; } set { this.field.PrecisionTotalArea = value; } }

        /// <summary>
        /// Precision CroppableArea interface property.
        /// </summary>
        public decimal PrecisionCroppableArea { get { return this.field.PrecisionCroppableArea; } set { this.field.PrecisionCroppableArea = value; } }

        /// <summary>
        /// Calculated interface property.
        /// </summary>
        public string MapRef { get { return this.field.MapRef; } }

        /// <summary>
        /// Calculated interface property.
        /// </summary>
        public decimal TotalAcres { get { return this.field.TotalAcres; } }

        /// <summary>
        /// Calculated interface property.
        /// </summary>
        public decimal CroppableAcres { get { return this.field.CroppableAcres; } }

        /// <summary>
        /// Calculated interface property.
        /// </summary>
        public decimal SpreadableAcres { get { return this.field.SpreadableAcres; } }

        /// <summary>
        /// Calculated interface property.
        /// </summary>
        public decimal SpreadableAcresOrganic { get { return this.field.SpreadableAcresOrganic; } }

        /// <summary>
        /// Calculated interface property.
        /// </summary>
        public decimal SprayableAcres { get { return this.field.SprayableAcres; } }

        /// <summary>
        /// Callback to insert method.
        /// </summary>
        protected override void DbInsert()
        {
            // A new factory is created for each call, and Parameters is passed as a callback so
            // the factory can fill its command with this crop's values.
            new CropFactory().DbInsert(this, Parameters, true);
        }

        /// <summary>
        /// Callback to update method.
        /// </summary>
        protected override void DbUpdate()
        {
            // Update uses the same Parameters callback as insert, so the column set written is
            // identical for both.
            new CropFactory().DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Callback to delete method.
        /// </summary>
        protected override void DbDelete()
        {
            // Delete passes no parameter callback; the factory is given only the entity itself.
            new CropFactory().DbDelete(this);
        }

        /// <summary>
        /// Callback used by fill methods.
        /// </summary>
        /// <param name="reader">DataReader to extract data from.</param>
        public override void DataReader(DbDataReader reader)
        {
            // The field is filled first from the same reader, together with the Concurrency value,
            // so the result set must carry the field's columns alongside the crop columns.
            field.DataReader(reader, Concurrency);
            // Each column is cast directly, so a DBNull or a column of a different type throws
            // InvalidCastException instead of yielding a default.
            cropId = (int)reader["CropId"];
            cropType = (int)reader["CropType"];
            cropVariety = (string)reader["CropVariety"];
            cropArea = (decimal)reader["CropArea"];
            croppingYear = (int)reader["CroppingYear"];
            grassManagement = (int)reader["GrassManagement"];
            finalYield = (decimal)reader["FinalYield"];
            // Unlike the other reads, this goes through the CropStatus property. It can set the
            // dirty flag, and when dataMode is still 0 it re-derives activeDataMode from the
            // loaded status.
            CropStatus = (int)reader["CropStatus"];
            cropNotes = (string)reader["CropNotes"];
            cropNvz = (bool)reader["CropNvz"];
            previousCrop = (int)reader["PreviousCrop"];
            planSns = (decimal)reader["PlanSns"];
            planSnsMethod = (string)reader["PlanSnsMethod"];
            planNitrogenRequirement = (decimal)reader["PlanNitrogenRequirement"];
            cropDate = (DateTime)reader["CropDate"];
            expectedYield = (decimal)reader["ExpectedYield"];
            millingWheat = (bool)reader["MillingWheat"];
            paperSludge = (bool)reader["PaperSludge"];
            grassCuts = (int)reader["GrassCuts"];
            noFertiliser = (bool)reader["NoFertiliser"];
            actionNitrogenRequirement = (decimal)reader["ActionNitrogenRequirement"];
            planCrop = (int)reader["PlanCrop"];
            planVariety = (string)reader["PlanVariety"];
            planArea = (decimal)reader["PlanArea"];
            planDate = (DateTime)reader["PlanDate"];
            planExpectedYield = (decimal)reader["PlanExpectedYield"];
            planMillingWheat = (bool)reader["PlanMillingWheat"];
            planPaperSludge = (bool)reader["PlanPaperSludge"];
            planGrassCuts = (int)reader["PlanGrassCuts"];
            planNoFertiliser = (bool)reader["PlanNoFertiliser"];
            // Resetting DataMode to 0 after every column is read derives activeDataMode from the
            // loaded status (1 gives plan, anything else gives action) and discards any mode
            // chosen before loading.
            DataMode = 0;
            // AcceptChanges is called last, after the CropStatus setter above may have set the
            // dirty flag during loading.
            AcceptChanges();
        }

        /// <summary>
        /// Crop parameters.
        /// </summary>
        /// <param name="cmd">Command to insert / update.</param>
        private void Parameters(DbCommand cmd)
        {
            // The foreign key comes from the contained field, so Field must hold the parent field
            // before insert or update. cropId itself is not among the parameters.
            cmd.AddParameter("@fkFieldId", DbType.Int32).Value = field.FieldId;
            // Both the action columns and the plan columns are written from the backing fields,
            // whatever activeDataMode is, so switching the mode before saving never drops the
            // other set.
            cmd.AddParameter("@CropType", DbType.Int32).Value = cropType;
            cmd.AddParameter("@CropVariety", DbType.String).Value = cropVariety;
            cmd.AddParameter("@CropArea", DbType.Decimal).Value = cropArea;
            cmd.AddParameter("@CroppingYear", DbType.Int32).Value = croppingYear;
            cmd.AddParameter("@GrassManagement", DbType.Int32).Value = grassManagement;
            cmd.AddParameter("@FinalYield", DbType.Decimal).Value = finalYield;
            cmd.AddParameter("@CropStatus", DbType.Int32).Value = cropStatus;
            cmd.AddParameter("@CropNotes", DbType.String).Value = cropNotes;
            cmd.AddParameter("@CropNvz", DbType.Boolean).Value = cropNvz;
            cmd.AddParameter("@PreviousCrop", DbType.Int32).Value = previousCrop;
            cmd.AddParameter("@PlanSns", DbType.Decimal).Value = planSns;
            cmd.AddParameter("@PlanSnsMethod", DbType.String).Value = planSnsMethod;
            cmd.AddParameter("@PlanNitrogenRequirement", DbType.Decimal).Value = planNitrogenRequirement;
            cmd.AddParameter("@CropDate", DbType.DateTime).Value = cropDate;
            cmd.AddParameter("@ExpectedYield", DbType.Decimal).Value = expectedYield;
            cmd.AddParameter("@MillingWheat", DbType.Boolean).Value = millingWheat;
            cmd.AddParameter("@PaperSludge", DbType.Boolean).Value = paperSludge;
            cmd.AddParameter("@GrassCuts", DbType.Int32).Value = grassCuts;
            cmd.AddParameter("@NoFertiliser", DbType.Boolean).Value = noFertiliser;
            cmd.AddParameter("@ActionNitrogenRequirement", DbType.Decimal).Value = actionNitrogenRequirement;
            cmd.AddParameter("@PlanCrop", DbType.Int32).Value = planCrop;
            cmd.AddParameter("@PlanVariety", DbType.String).Value = planVariety;
            cmd.AddParameter("@PlanArea", DbType.Decimal).Value = planArea;
            cmd.AddParameter("@PlanDate", DbType.DateTime).Value = planDate;
            cmd.AddParameter("@PlanExpectedYield", DbType.Decimal).Value = planExpectedYield;
            cmd.AddParameter("@PlanMillingWheat", DbType.Boolean).Value = planMillingWheat;
            cmd.AddParameter("@PlanPaperSludge", DbType.Boolean).Value = planPaperSludge;
            cmd.AddParameter("@PlanGrassCuts", DbType.Int32).Value = planGrassCuts;
            cmd.AddParameter("@PlanNoFertiliser", DbType.Boolean).Value = planNoFertiliser;
        }

        /// <summary>
        /// Generate crop name.
        /// </summary>
        /// <returns>Generated name.</returns>
        public string FullDesignation()
        {
            // The designation comes entirely from the field; no crop values take part in it.
            return field.FullDesignation();
        }
    }
}
