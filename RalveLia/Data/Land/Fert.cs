/*
 * Holds one fertiliser operation with two parallel sets of application figures: one for the
 * planned application and one for the action carried out, plus weather and site details that both
 * sets share. The field activeDataMode decides which set the switching accessors read and write.
 * DataMode and OperationStatus keep it resolved, turning Auto into Plan or Action from the status.
 * The computed nutrient totals pick their set from operationStatus alone, convert the quantity to
 * litres or kilograms, then apply the content figure and, for rates, the area. DataReader loads
 * both sets and resolves the mode, Parameters supplies both sets to DbInsert and DbUpdate, and
 * PlanToAction copies the plan set over the action set.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using RalveLia.Data.Land.Enums;

namespace RalveLia.Data.Land
{
    /// <summary>
    /// Extends Operation, whose base fields operationDate, areaApplied, qtyApplied, qtyAppliedUnit,
    /// rateApplied and productOrAction form the action side of the overridden accessors; the plan
    /// side of those six lives only in the plan fields declared here.
    /// </summary>
    public class Fert : Operation
    {
        /// <summary>
        /// The mode that the switching accessors obey. It is only ever Plan or Action: it starts as
        /// Action, and both DataMode and OperationStatus replace Auto with one of those two before
        /// storing. Until DataMode is first assigned, the accessors therefore work on the action
        /// fields whatever the status is.
        /// </summary>
        private int activeDataMode = (int)ApplyMode.Action;

        /// <summary>
        /// The mode the caller asked for, which may be Auto. It is kept apart from activeDataMode
        /// so that a later status change can tell whether it may re-derive the active mode.
        /// </summary>
        protected int dataMode = (int)ApplyMode.Auto;
        /// <summary>
        /// Action-side fertiliser figures. The switching accessors reach these only while
        /// activeDataMode is Action, but DataReader, Parameters, PlanToAction and the nutrient
        /// calculations read or write them directly.
        /// </summary>
        protected int fertiliserType = 0;
        protected decimal nitrogenContent = 0;
        protected decimal phosphateContent = 0;
        protected decimal potashContent = 0;
        protected decimal calciumContent = 0;
        protected decimal magnesiumContent = 0;
        protected decimal sulfurContent = 0;
        protected decimal cropAvailableNitrogen = 0;
        /// <summary>
        /// Strings start as string.Empty, and the setters compare with ==, so only an ordinally
        /// different string marks the object dirty.
        /// </summary>
        protected string applicationMethod = string.Empty;
        protected int incorporation = 0;
        protected int incorporationDelay = -1;
        /// <summary>
        /// growthStage through hasPlan have a single field each, so they read and write the same
        /// value in both modes and have no plan copy.
        /// </summary>
        protected string growthStage = string.Empty;
        protected string weather = string.Empty;
        protected int windSpeed = 0;
        /// <summary>
        /// windDirection starts at 1 while the other numeric shared fields start at 0; DataReader
        /// overwrites it on load.
        /// </summary>
        protected int windDirection = 1;
        protected int temperature = 0;
        protected int rainfall = 0;
        protected bool usedStock = false;
        protected bool hasPlan = false;

        /// <summary>
        /// Plan-side mirror of the action figures, including plan copies of the base-class date,
        /// area, quantity, unit, rate and product. The switching accessors use these while
        /// activeDataMode is Plan, and PlanToAction copies them across.
        /// </summary>
        protected int planFertiliserType = 0;
        /// <summary>
        /// Starts at BLANK_DATE rather than the DateTime default, so an unsaved plan date holds
        /// that constant until it is set or loaded.
        /// </summary>
        protected DateTime planDateApplied = ValraLin.Data.Constants.BLANK_DATE;
        protected decimal planAreaApplied = 0;
        protected decimal planQtyApplied = 0;
        protected int planQtyAppliedUnit = 0;
        protected decimal planRateApplied = 0;
        protected string planProduct = string.Empty;
        protected decimal planNitrogenContent = 0;
        protected decimal planPhosphateContent = 0;
        protected decimal planPotashContent = 0;
        protected decimal planCalciumContent = 0;
        protected decimal planMagnesiumContent = 0;
        protected decimal planSulfurContent = 0;
        protected decimal planCropAvailableNitrogen = 0;
        protected string planApplicationMethod = string.Empty;
        protected int planIncorporation = 0;
        protected int planIncorporationDelay = -1;

        /// <summary>
        /// Sets the type code to Fert after base construction. The mode fields keep their initial
        /// values, so dataMode reads Auto while activeDataMode is Action until DataMode is assigned
        /// or DataReader runs.
        /// </summary>
        public Fert() : base()
        {
            this.operationType = (int)Enums.OperationType.Fert;
        }

        /// <summary>
        /// Switching mode changes no stored data, so neither branch of this property touches dirty,
        /// and assigning the same mode again is not skipped.
        /// </summary>
        public int DataMode
        {
            get
            {
                return this.dataMode;
            }
            set
            {
                // Stores the requested mode unchanged, so the getter returns Auto when Auto was
                // asked for, even though accessors then act in Plan or Action.
                this.dataMode = value;
                this.activeDataMode = value;
                // Auto is resolved at once from the current status: status Plan gives Plan, and
                // any other status gives Action. An explicit Plan or Action is kept as it is, and
                // later status changes leave it alone because OperationStatus checks dataMode
                // first.
                if (this.activeDataMode == (int)ApplyMode.Auto)
                {
                    this.activeDataMode = this.operationStatus == (int)PlanStatus.Plan ? (int)ApplyMode.Plan : (int)ApplyMode.Action;
                }
            }
        }

        /// <summary>
        /// Overrides the base status so that a status change can also move the active mode while
        /// the requested mode is Auto.
        /// </summary>
        public override int OperationStatus
        {
            get
            {
                return this.operationStatus;
            }
            set
            {
                // Assigning the same status returns early, leaving dirty and the active mode as
                // they were.
                if (this.operationStatus == value)
                {
                    return;
                }
                this.operationStatus = value;
                this.dirty = true;
                // Re-derives the active mode from the new status only while dataMode is Auto.
                if (this.dataMode == (int)ApplyMode.Auto)
                {
                    // For example, with dataMode Auto, moving the status from Plan to any other
                    // value flips activeDataMode to Action, so FertiliserType then reads
                    // fertiliserType instead of planFertiliserType.
                    this.activeDataMode = this.operationStatus == (int)PlanStatus.Plan ? (int)ApplyMode.Plan : (int)ApplyMode.Action;
                }
            }
        }

        /// <summary>
        /// A shared field with no plan copy. The setter marks dirty only when the new string
        /// differs by ordinal comparison, so assigning null over an empty string counts as a change
        /// and stores null.
        /// </summary>
        public string GrowthStage
        {
            get
            {
                return this.growthStage;
            }
            set
            {
                if (this.growthStage == value)
                {
                    return;
                }
                this.growthStage = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// A shared free-text field with the same early-return pattern: equal text leaves dirty
        /// untouched.
        /// </summary>
        public string Weather
        {
            get
            {
                return this.weather;
            }
            set
            {
                if (this.weather == value)
                {
                    return;
                }
                this.weather = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// A shared integer with no range check; any int, including a negative one, is stored and
        /// marks dirty if it differs.
        /// </summary>
        public int WindSpeed
        {
            get
            {
                return this.windSpeed;
            }
            set
            {
                if (this.windSpeed == value)
                {
                    return;
                }
                this.windSpeed = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// A shared integer whose initial value is 1. As with the other shared setters, only a
        /// changed value sets dirty.
        /// </summary>
        public int WindDirection
        {
            get
            {
                return this.windDirection;
            }
            set
            {
                if (this.windDirection == value)
                {
                    return;
                }
                this.windDirection = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// A shared integer that is stored as given, with no unit conversion or range limit applied
        /// in this class.
        /// </summary>
        public int Temperature
        {
            get
            {
                return this.temperature;
            }
            set
            {
                if (this.temperature == value)
                {
                    return;
                }
                this.temperature = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// A shared integer that is stored as given. None of the nutrient calculations here read
        /// it.
        /// </summary>
        public int Rainfall
        {
            get
            {
                return this.rainfall;
            }
            set
            {
                if (this.rainfall == value)
                {
                    return;
                }
                this.rainfall = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// A shared flag that DataReader loads and Parameters saves. Nothing else in this class
        /// reads it.
        /// </summary>
        public bool UsedStock
        {
            get
            {
                return this.usedStock;
            }
            set
            {
                if (this.usedStock == value)
                {
                    return;
                }
                this.usedStock = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Only a stored flag: nothing in this class reads it to choose plan or action figures,
        /// which depend on activeDataMode or operationStatus instead.
        /// </summary>
        public bool HasPlan
        {
            get
            {
                return this.hasPlan;
            }
            set
            {
                if (this.hasPlan == value)
                {
                    return;
                }
                this.hasPlan = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// The first of the switching accessors. Getter and setter both consult activeDataMode, so
        /// a value written in Plan mode lands in planFertiliserType and is not visible after
        /// switching to Action.
        /// </summary>
        public int FertiliserType
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planFertiliserType : this.fertiliserType;
            }
            set
            {
                // The mode is checked again on each write rather than cached, so a mode change
                // between a read and a write sends the write to the other field.
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planFertiliserType == value)
                    {
                        return;
                    }
                    this.planFertiliserType = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.fertiliserType == value)
                    {
                        return;
                    }
                    this.fertiliserType = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 20.0 when 20.00 is stored returns
        /// early, keeps the stored scale and does not mark dirty.
        /// </summary>
        public decimal NitrogenContent
        {
            get
            {
                // The nutrient calculations below read nitrogenContent or planNitrogenContent
                // directly according to operationStatus, not through this getter.
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planNitrogenContent : this.nitrogenContent;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planNitrogenContent == value)
                    {
                        return;
                    }
                    this.planNitrogenContent = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.nitrogenContent == value)
                    {
                        return;
                    }
                    this.nitrogenContent = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Switches between planPhosphateContent and phosphateContent, and feeds the Phosphate
        /// totals through the raw fields rather than this property.
        /// </summary>
        public decimal PhosphateContent
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planPhosphateContent : this.phosphateContent;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planPhosphateContent == value)
                    {
                        return;
                    }
                    this.planPhosphateContent = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.phosphateContent == value)
                    {
                        return;
                    }
                    this.phosphateContent = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Switches between planPotashContent and potashContent. The Potash calculations read those
        /// two fields directly.
        /// </summary>
        public decimal PotashContent
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planPotashContent : this.potashContent;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planPotashContent == value)
                    {
                        return;
                    }
                    this.planPotashContent = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.potashContent == value)
                    {
                        return;
                    }
                    this.potashContent = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Switches between planCalciumContent and calciumContent, with the same early return and
        /// dirty marking as the other content setters.
        /// </summary>
        public decimal CalciumContent
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planCalciumContent : this.calciumContent;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planCalciumContent == value)
                    {
                        return;
                    }
                    this.planCalciumContent = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.calciumContent == value)
                    {
                        return;
                    }
                    this.calciumContent = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Switches between planMagnesiumContent and magnesiumContent. A value equal to the stored
        /// one by decimal comparison is ignored.
        /// </summary>
        public decimal MagnesiumContent
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planMagnesiumContent : this.magnesiumContent;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planMagnesiumContent == value)
                    {
                        return;
                    }
                    this.planMagnesiumContent = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.magnesiumContent == value)
                    {
                        return;
                    }
                    this.magnesiumContent = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Switches between planSulfurContent and sulfurContent. The Sulfur totals take whichever
        /// one operationStatus selects.
        /// </summary>
        public decimal SulfurContent
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planSulfurContent : this.sulfurContent;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planSulfurContent == value)
                    {
                        return;
                    }
                    this.planSulfurContent = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.sulfurContent == value)
                    {
                        return;
                    }
                    this.sulfurContent = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// No calculation in this class reads either field behind this accessor; it is only
        /// switched, loaded, saved and copied by PlanToAction.
        /// </summary>
        public decimal CropAvailableNitrogen
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planCropAvailableNitrogen : this.cropAvailableNitrogen;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planCropAvailableNitrogen == value)
                    {
                        return;
                    }
                    this.planCropAvailableNitrogen = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.cropAvailableNitrogen == value)
                    {
                        return;
                    }
                    this.cropAvailableNitrogen = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// The action side is the base operationDate and the plan side is planDateApplied. Code
        /// here that uses operationDate directly, such as PlanToAction, bypasses this switch.
        /// </summary>
        public override DateTime OperationDate
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planDateApplied : this.operationDate;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planDateApplied == value)
                    {
                        return;
                    }
                    this.planDateApplied = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.operationDate == value)
                    {
                        return;
                    }
                    this.operationDate = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// The value behind this property is the area that the per-hectare totals divide by and
        /// that the per-acre totals convert from hectares.
        /// </summary>
        public override decimal AreaApplied
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planAreaApplied : this.areaApplied;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planAreaApplied == value)
                    {
                        return;
                    }
                    this.planAreaApplied = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.areaApplied == value)
                    {
                        return;
                    }
                    this.areaApplied = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Paired with QtyAppliedUnit: the calculations convert this amount from that unit before
        /// applying any content, so changing one without the other changes every nutrient total.
        /// </summary>
        public override decimal QtyApplied
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planQtyApplied : this.qtyApplied;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planQtyApplied == value)
                    {
                        return;
                    }
                    this.planQtyApplied = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.qtyApplied == value)
                    {
                        return;
                    }
                    this.qtyApplied = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// The unit code decides whether the calculations convert the quantity to litres or to
        /// kilograms, through IsCapacity.
        /// </summary>
        public override int QtyAppliedUnit
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planQtyAppliedUnit : this.qtyAppliedUnit;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planQtyAppliedUnit == value)
                    {
                        return;
                    }
                    this.planQtyAppliedUnit = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.qtyAppliedUnit == value)
                    {
                        return;
                    }
                    this.qtyAppliedUnit = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Only stored and switched; the nutrient rates are derived from quantity and area, not
        /// from this field.
        /// </summary>
        public override decimal RateApplied
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planRateApplied : this.rateApplied;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planRateApplied == value)
                    {
                        return;
                    }
                    this.planRateApplied = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.rateApplied == value)
                    {
                        return;
                    }
                    this.rateApplied = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// A mode-switched string using the same ordinal comparison as the shared string setters.
        /// </summary>
        public string ApplicationMethod
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planApplicationMethod : this.applicationMethod;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planApplicationMethod == value)
                    {
                        return;
                    }
                    this.planApplicationMethod = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.applicationMethod == value)
                    {
                        return;
                    }
                    this.applicationMethod = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// A mode-switched integer with the usual early return when the value is unchanged.
        /// </summary>
        public int Incorporation
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planIncorporation : this.incorporation;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planIncorporation == value)
                    {
                        return;
                    }
                    this.planIncorporation = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.incorporation == value)
                    {
                        return;
                    }
                    this.incorporation = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Both sides start at -1 rather than 0, and DataReader replaces both on load.
        /// </summary>
        public int IncorporationDelay
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planIncorporationDelay : this.incorporationDelay;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planIncorporationDelay == value)
                    {
                        return;
                    }
                    this.planIncorporationDelay = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.incorporationDelay == value)
                    {
                        return;
                    }
                    this.incorporationDelay = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// The plan side is stored in planProduct, the one plan field whose name does not mirror
        /// its accessor; the action side is the base productOrAction.
        /// </summary>
        public override string ProductOrAction
        {
            get
            {
                return this.activeDataMode == (int)ApplyMode.Plan ? this.planProduct : this.productOrAction;
            }
            set
            {
                if (this.activeDataMode == (int)ApplyMode.Plan)
                {
                    if (this.planProduct == value)
                    {
                        return;
                    }
                    this.planProduct = value;
                    this.dirty = true;
                }
                else
                {
                    if (this.productOrAction == value)
                    {
                        return;
                    }
                    this.productOrAction = value;
                    this.dirty = true;
                }
            }
        }

        /// <summary>
        /// Picks plan or action inputs by operationStatus alone, not by activeDataMode, so an
        /// explicit DataMode of Action does not stop a Plan-status operation from reporting its
        /// planned totals. The same holds for every computed nutrient property below.
        /// </summary>
        public decimal NitrogenAppliedKg
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    // A capacity unit is normalised to litres and any other unit to kilograms. No
                    // density figure is used, so a liquid is carried through in its litre
                    // quantity.
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    // A zero quantity short-circuits to zero before Percentage is called.
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // Math.Round with two places uses the default to-even rule at the midpoint, so
                    // a raw 12.345 becomes 12.34, not 12.35.
                    return Math.Round(qty.Percentage(this.planNitrogenContent), 2);
                }
                else
                {
                    // The action branch repeats the same steps on the base qtyApplied and
                    // qtyAppliedUnit fields and nitrogenContent.
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.nitrogenContent), 2);
                }
            }
        }

        /// <summary>
        /// The same nitrogen total divided by the area as stored, which this class treats as
        /// hectares; the per-acre variant converts from Hectare.
        /// </summary>
        public decimal NitrogenAppliedKgPerHa
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    // Either a zero area or a zero quantity returns zero, which also keeps the
                    // division below from throwing DivideByZeroException.
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // The division happens before the single rounding step. If Percentage yields
                    // 150 and planAreaApplied is 4, the result is 37.5.
                    return Math.Round(qty.Percentage(this.planNitrogenContent) / this.planAreaApplied, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.nitrogenContent) / this.areaApplied, 2);
                }
            }
        }

        /// <summary>
        /// Divides the same total by the area after converting it from hectares to acres. The
        /// conversion runs on every read and nothing is cached.
        /// </summary>
        public decimal NitrogenAppliedKgPerAc
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    // The zero check is made on the stored hectare area, before the conversion to
                    // acres.
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // Only the final quotient is rounded; the converted acre area is used at full
                    // precision.
                    return Math.Round(qty.Percentage(this.planNitrogenContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.planAreaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.nitrogenContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.areaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
            }
        }

        /// <summary>
        /// Halves the unrounded nitrogen total for the whole area, not per area, then rounds once
        /// with the to-even rule. For example, a total of 34.5 gives 17.25.
        /// </summary>
        public decimal NitrogenAppliedUnits
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planNitrogenContent) / 2.0m, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.nitrogenContent) / 2.0m, 2);
                }
            }
        }

        /// <summary>
        /// Built on the already rounded NitrogenAppliedKgPerAc, and rounds midpoints away from
        /// zero: a per-acre value of 12.25 halves to 6.125 and becomes 6.13, where the to-even rule
        /// used elsewhere would give 6.12. This makes two rounding steps, unlike
        /// NitrogenAppliedUnits.
        /// </summary>
        public decimal NitrogenAppliedUnitsAc
        {
            get
            {
                return Math.Round(this.NitrogenAppliedKgPerAc / 2.0m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// The same recipe as NitrogenAppliedKg with the phosphate content, so it follows
        /// operationStatus rather than DataMode.
        /// </summary>
        public decimal PhosphateAppliedKg
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    // Conversion to litres or kilograms happens before the zero test, so a
                    // non-zero quantity that converts to zero also returns zero.
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // Rounded to two places with the to-even midpoint rule.
                    return Math.Round(qty.Percentage(this.planPhosphateContent), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.phosphateContent), 2);
                }
            }
        }

        /// <summary>
        /// Phosphate total per stored hectare area, returning zero when the area or the converted
        /// quantity is zero.
        /// </summary>
        public decimal PhosphateAppliedKgPerHa
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // For example, a Percentage result of 90 over 3 hectares gives 30.
                    return Math.Round(qty.Percentage(this.planPhosphateContent) / this.planAreaApplied, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.phosphateContent) / this.areaApplied, 2);
                }
            }
        }

        /// <summary>
        /// Phosphate total per acre, using the stored hectare area converted to acres as the
        /// divisor.
        /// </summary>
        public decimal PhosphateAppliedKgPerAc
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    // As in the nitrogen version, only the unconverted area is tested for zero.
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planPhosphateContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.planAreaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.phosphateContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.areaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
            }
        }

        /// <summary>
        /// Half the phosphate total for the whole area, rounded once with the to-even rule.
        /// </summary>
        public decimal PhosphateAppliedUnits
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planPhosphateContent) / 2.0m, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.phosphateContent) / 2.0m, 2);
                }
            }
        }

        /// <summary>
        /// Halves the rounded per-acre phosphate figure and rounds away from zero, so its result
        /// can differ in the last place from halving the raw value.
        /// </summary>
        public decimal PhosphateAppliedUnitsAc
        {
            get
            {
                return Math.Round(this.PhosphateAppliedKgPerAc / 2.0m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Potash total, taking plan or action inputs by operationStatus and the unit normalisation
        /// described for nitrogen.
        /// </summary>
        public decimal PotashAppliedKg
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // A plan quantity of zero returns zero above, so Percentage here always
                    // receives a non-zero converted quantity.
                    return Math.Round(qty.Percentage(this.planPotashContent), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.potashContent), 2);
                }
            }
        }

        /// <summary>
        /// Potash total divided by the stored area, with zero returned when the area or the
        /// quantity is zero.
        /// </summary>
        public decimal PotashAppliedKgPerHa
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planPotashContent) / this.planAreaApplied, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // In the action branch the divisor is the base areaApplied field, not
                    // planAreaApplied.
                    return Math.Round(qty.Percentage(this.potashContent) / this.areaApplied, 2);
                }
            }
        }

        /// <summary>
        /// Potash total per acre, converting the hectare area to acres before dividing.
        /// </summary>
        public decimal PotashAppliedKgPerAc
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planPotashContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.planAreaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.potashContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.areaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
            }
        }

        /// <summary>
        /// Half the potash total, rounded to two places with the default to-even rule.
        /// </summary>
        public decimal PotashAppliedUnits
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planPotashContent) / 2.0m, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.potashContent) / 2.0m, 2);
                }
            }
        }

        /// <summary>
        /// Uses the rounded per-acre potash figure and away-from-zero rounding, as the other
        /// UnitsAc properties do.
        /// </summary>
        public decimal PotashAppliedUnitsAc
        {
            get
            {
                return Math.Round(this.PotashAppliedKgPerAc / 2.0m, 2, MidpointRounding.AwayFromZero); 
            }
        }

        /// <summary>
        /// Calcium total, following operationStatus to choose the plan or action quantity, unit and
        /// content.
        /// </summary>
        public decimal CalciumAppliedKg
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // Rounded once after Percentage; a raw 4.005 would become 4.00 under the
                    // to-even rule.
                    return Math.Round(qty.Percentage(this.planCalciumContent), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.calciumContent), 2);
                }
            }
        }

        /// <summary>
        /// Calcium total per stored hectare area, zero when either the area or the converted
        /// quantity is zero.
        /// </summary>
        public decimal CalciumAppliedKgPerHa
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planCalciumContent) / this.planAreaApplied, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.calciumContent) / this.areaApplied, 2);
                }
            }
        }

        /// <summary>
        /// Calcium total per acre, with the area converted from hectares to acres on each read.
        /// </summary>
        public decimal CalciumAppliedKgPerAc
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planCalciumContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.planAreaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.calciumContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.areaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
            }
        }

        /// <summary>
        /// Half the calcium total, not divided by area.
        /// </summary>
        public decimal CalciumAppliedUnits
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planCalciumContent) / 2.0m, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.calciumContent) / 2.0m, 2);
                }
            }
        }

        /// <summary>
        /// Halves the already rounded per-acre calcium value, rounding midpoints away from zero.
        /// </summary>
        public decimal CalciumAppliedUnitsAc
        {
            get
            {
                return Math.Round(this.CalciumAppliedKgPerAc / 2.0m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Magnesium total, built from the quantity converted to litres or kilograms and the
        /// magnesium content of the side chosen by operationStatus.
        /// </summary>
        public decimal MagnesiumAppliedKg
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planMagnesiumContent), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.magnesiumContent), 2);
                }
            }
        }

        /// <summary>
        /// Magnesium total per stored hectare area. The zero guard prevents division by a zero
        /// area.
        /// </summary>
        public decimal MagnesiumAppliedKgPerHa
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    // For example, a Percentage result of 10 over 4 hectares gives 2.5.
                    return Math.Round(qty.Percentage(this.planMagnesiumContent) / this.planAreaApplied, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.magnesiumContent) / this.areaApplied, 2);
                }
            }
        }

        /// <summary>
        /// Magnesium total per acre, dividing by the converted acre area.
        /// </summary>
        public decimal MagnesiumAppliedKgPerAc
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planMagnesiumContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.planAreaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.magnesiumContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.areaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
            }
        }

        /// <summary>
        /// Half the magnesium total, rounded once with the to-even rule.
        /// </summary>
        public decimal MagnesiumAppliedUnits
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planMagnesiumContent) / 2.0m, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.magnesiumContent) / 2.0m, 2);
                }
            }
        }

        /// <summary>
        /// Derived from MagnesiumAppliedKgPerAc, so it also reads the side chosen by
        /// operationStatus.
        /// </summary>
        public decimal MagnesiumAppliedUnitsAc
        {
            get
            {
                return Math.Round(this.MagnesiumAppliedKgPerAc / 2.0m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Sulfur total, using the same unit normalisation and zero short-circuit as the other
        /// nutrients.
        /// </summary>
        public decimal SulfurAppliedKg
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planSulfurContent), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.sulfurContent), 2);
                }
            }
        }

        /// <summary>
        /// Sulfur total per stored hectare area, returning zero for a zero area or quantity.
        /// </summary>
        public decimal SulfurAppliedKgPerHa
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planSulfurContent) / this.planAreaApplied, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.sulfurContent) / this.areaApplied, 2);
                }
            }
        }

        /// <summary>
        /// Sulfur total per acre, using the hectare area converted to acres.
        /// </summary>
        public decimal SulfurAppliedKgPerAc
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (this.planAreaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planSulfurContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.planAreaApplied, (int)ValraLin.Data.Units.Acre), 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (this.areaApplied == 0.0m || qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.sulfurContent) / ValraLin.Data.Units.Convert((int)ValraLin.Data.Units.Hectare, this.areaApplied, (int)ValraLin.Data.Units.Acre), 2); 
                }
            }
        }

        /// <summary>
        /// Half the sulfur total for the whole area, rounded with the to-even rule.
        /// </summary>
        public decimal SulfurAppliedUnits
        {
            get
            {
                if (this.operationStatus == (int)PlanStatus.Plan)
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.planQtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.planQtyAppliedUnit, this.planQtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.planSulfurContent) / 2.0m, 2);
                }
                else
                {
                    int unit = ValraLin.Data.Units.IsCapacity(this.qtyAppliedUnit) ? (int)ValraLin.Data.Units.Litre : (int)ValraLin.Data.Units.Kilogram;
                    decimal qty = ValraLin.Data.Units.Convert(this.qtyAppliedUnit, this.qtyApplied, unit);
                    if (qty == 0.0m)
                    {
                        return 0.0m;
                    }
                    return Math.Round(qty.Percentage(this.sulfurContent) / 2.0m, 2);
                }
            }
        }

        /// <summary>
        /// Halves the rounded per-acre sulfur figure with away-from-zero rounding; 0.125 after
        /// halving would become 0.13.
        /// </summary>
        public decimal SulfurAppliedUnitsAc
        {
            get
            {
                return Math.Round(this.SulfurAppliedKgPerAc / 2.0m, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// The base insert runs before the factory insert. The delegate defers Parameters until the
        /// factory builds its command, so every field, operationId included, is read at that point
        /// and not when the delegate is created.
        /// </summary>
        protected override void DbInsert()
        {
            // A new factory is created on each call; no factory instance is kept on the object.
            FertFactory factory = new FertFactory();
            base.DbInsert();
            factory.DbInsert(this, delegate (DbCommand cmd) { this.Parameters(cmd); }, false);
        }

        /// <summary>
        /// Mirrors DbInsert: the base update runs first, then the factory update with the same
        /// deferred parameter list.
        /// </summary>
        protected override void DbUpdate()
        {
            FertFactory factory = new FertFactory();
            base.DbUpdate();
            factory.DbUpdate(this, delegate (DbCommand cmd) { this.Parameters(cmd); });
        }

        /// <summary>
        /// Base fields load first, then this class's columns. Each value is unboxed with a direct
        /// cast, so a DBNull or a column of another CLR type throws InvalidCastException and leaves
        /// the object partly loaded.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);

            // Fields are set directly, bypassing the setters, so no equality checks run and these
            // assignments do not set dirty.
            this.fertiliserType = (int)reader["FertiliserType"];
            this.nitrogenContent = (decimal)reader["NitrogenContent"];
            this.phosphateContent = (decimal)reader["PhosphateContent"];
            this.potashContent = (decimal)reader["PotashContent"];
            this.calciumContent = (decimal)reader["CalciumContent"];
            this.magnesiumContent = (decimal)reader["MagnesiumContent"];
            this.sulfurContent = (decimal)reader["SulfurContent"];
            this.cropAvailableNitrogen = (decimal)reader["CropAvailableNitrogen"];
            this.applicationMethod = (string)reader["ApplicationMethod"];
            this.incorporation = (int)reader["Incorporation"];
            this.incorporationDelay = (int)reader["IncorporationDelay"];
            this.growthStage = (string)reader["GrowthStage"];
            this.weather = (string)reader["Weather"];
            this.windSpeed = (int)reader["WindSpeed"];
            this.windDirection = (int)reader["WindDirection"];
            this.temperature = (int)reader["Temperature"];
            this.rainfall = (int)reader["Rainfall"];
            this.usedStock = (bool)reader["UsedStock"];
            this.hasPlan = (bool)reader["HasPlan"];

            // Plan columns are always read, whatever the loaded status, so every row must carry
            // both sets.
            this.planFertiliserType = (int)reader["PlanFertiliserType"];
            this.planDateApplied = (DateTime)reader["PlanDateApplied"];
            this.planAreaApplied = (decimal)reader["PlanAreaApplied"];
            this.planQtyApplied = (decimal)reader["PlanQtyApplied"];
            this.planQtyAppliedUnit = (int)reader["PlanQtyAppliedUnit"];
            this.planRateApplied = (decimal)reader["PlanRateApplied"];
            this.planProduct = (string)reader["PlanProduct"];
            this.planNitrogenContent = (decimal)reader["PlanNitrogenContent"];
            this.planPhosphateContent = (decimal)reader["PlanPhosphateContent"];
            this.planPotashContent = (decimal)reader["PlanPotashContent"];
            this.planCalciumContent = (decimal)reader["PlanCalciumContent"];
            this.planMagnesiumContent = (decimal)reader["PlanMagnesiumContent"];
            this.planSulfurContent = (decimal)reader["PlanSulfurContent"];
            this.planCropAvailableNitrogen = (decimal)reader["PlanCropAvailableNitrogen"];
            this.planApplicationMethod = (string)reader["PlanApplicationMethod"];
            this.planIncorporation = (int)reader["PlanIncorporation"];
            this.planIncorporationDelay = (int)reader["PlanIncorporationDelay"];

            // Resolving Auto here, after base.DataReader has loaded the status, makes the
            // accessors follow the loaded status. Any explicit mode set before loading is
            // discarded.
            this.DataMode = (int)ApplyMode.Auto;

            // Comes after all loading and the mode reset; moving it earlier would leave later
            // assignments after it.
            this.AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // operationId is read when the factory invokes the delegate, which in DbInsert is
            // after base.DbInsert has returned.
            cmd.AddParameter("@fkOperationId", DbType.Int32).Value = this.operationId;

            cmd.AddParameter("@FertiliserType", DbType.Int32).Value = this.fertiliserType;
            cmd.AddParameter("@NitrogenContent", DbType.Decimal).Value = this.nitrogenContent;
            cmd.AddParameter("@PhosphateContent", DbType.Decimal).Value = this.phosphateContent;
            cmd.AddParameter("@PotashContent", DbType.Decimal).Value = this.potashContent;
            cmd.AddParameter("@CalciumContent", DbType.Decimal).Value = this.calciumContent;
            cmd.AddParameter("@MagnesiumContent", DbType.Decimal).Value = this.magnesiumContent;
            cmd.AddParameter("@SulfurContent", DbType.Decimal).Value = this.sulfurContent;
            cmd.AddParameter("@CropAvailableNitrogen", DbType.Decimal).Value = this.cropAvailableNitrogen;
            cmd.AddParameter("@ApplicationMethod", DbType.String).Value = this.applicationMethod;
            cmd.AddParameter("@Incorporation", DbType.Int32).Value = this.incorporation;
            cmd.AddParameter("@IncorporationDelay", DbType.Int32).Value = this.incorporationDelay;
            cmd.AddParameter("@GrowthStage", DbType.String).Value = this.growthStage;
            cmd.AddParameter("@Weather", DbType.String).Value = this.weather;
            cmd.AddParameter("@WindSpeed", DbType.Int32).Value = this.windSpeed;
            cmd.AddParameter("@WindDirection", DbType.Int32).Value = this.windDirection;
            cmd.AddParameter("@Temperature", DbType.Int32).Value = this.temperature;
            cmd.AddParameter("@Rainfall", DbType.Int32).Value = this.rainfall;
            cmd.AddParameter("@UsedStock", DbType.Boolean).Value = this.usedStock;
            cmd.AddParameter("@HasPlan", DbType.Boolean).Value = this.hasPlan;

            // The plan parameters use the same DbType as their action counterparts, except for
            // @PlanDateApplied, which has no action twin in this list because operationDate is not
            // passed here.
            cmd.AddParameter("@PlanFertiliserType", DbType.Int32).Value = this.planFertiliserType;
            cmd.AddParameter("@PlanDateApplied", DbType.DateTime).Value = this.planDateApplied;
            cmd.AddParameter("@PlanAreaApplied", DbType.Decimal).Value = this.planAreaApplied;
            cmd.AddParameter("@PlanQtyApplied", DbType.Decimal).Value = this.planQtyApplied;
            cmd.AddParameter("@PlanQtyAppliedUnit", DbType.Int32).Value = this.planQtyAppliedUnit;
            cmd.AddParameter("@PlanRateApplied", DbType.Decimal).Value = this.planRateApplied;
            cmd.AddParameter("@PlanProduct", DbType.String).Value = this.planProduct;
            cmd.AddParameter("@PlanNitrogenContent", DbType.Decimal).Value = this.planNitrogenContent;
            cmd.AddParameter("@PlanPhosphateContent", DbType.Decimal).Value = this.planPhosphateContent;
            cmd.AddParameter("@PlanPotashContent", DbType.Decimal).Value = this.planPotashContent;
            cmd.AddParameter("@PlanCalciumContent", DbType.Decimal).Value = this.planCalciumContent;
            cmd.AddParameter("@PlanMagnesiumContent", DbType.Decimal).Value = this.planMagnesiumContent;
            cmd.AddParameter("@PlanSulfurContent", DbType.Decimal).Value = this.planSulfurContent;
            cmd.AddParameter("@PlanCropAvailableNitrogen", DbType.Decimal).Value = this.planCropAvailableNitrogen;
            cmd.AddParameter("@PlanApplicationMethod", DbType.String).Value = this.planApplicationMethod;
            cmd.AddParameter("@PlanIncorporation", DbType.Int32).Value = this.planIncorporation;
            cmd.AddParameter("@PlanIncorporationDelay", DbType.Int32).Value = this.planIncorporationDelay;
        }

        /// <summary>
        /// Builds a display label from FieldName, adding the grid reference and field number in
        /// brackets when either one is non-empty.
        /// </summary>
        public string FullDesignation()
        {
            string value = this.FieldName;

            // Both values are always written with one space between them. With FieldName "North",
            // OsGridReference empty and NgFieldNumber "12", the result is "North ( 12)".
            if (this.OsGridReference != string.Empty || this.NgFieldNumber != string.Empty)
            {
                value = value + " (" + this.OsGridReference + " " + this.NgFieldNumber + ")";
            }

            return value;
        }

        /// <summary>
        /// Overwrites every action-side figure with its plan counterpart by direct field
        /// assignment. This method itself does not set dirty and does not change operationStatus,
        /// dataMode or activeDataMode. Shared fields such as weather and hasPlan are left
        /// untouched, and the plan fields keep their values, so both sides match afterwards.
        /// </summary>
        public void PlanToAction()
        {
            this.fertiliserType = this.planFertiliserType;
            // The base operationDate, areaApplied and the other base fields are written here, so
            // the action side of the overridden accessors changes too.
            this.operationDate = this.planDateApplied;
            this.areaApplied = this.planAreaApplied;
            this.qtyApplied = this.planQtyApplied;
            this.qtyAppliedUnit = this.planQtyAppliedUnit;
            this.rateApplied = this.planRateApplied;
            this.productOrAction = this.planProduct;
            this.nitrogenContent = this.planNitrogenContent;
            this.phosphateContent = this.planPhosphateContent;
            this.potashContent = this.planPotashContent;
            this.calciumContent = this.planCalciumContent;
            this.magnesiumContent = this.planMagnesiumContent;
            this.sulfurContent = this.planSulfurContent;
            this.cropAvailableNitrogen = this.planCropAvailableNitrogen;
            this.applicationMethod = this.planApplicationMethod;
            this.incorporation = this.planIncorporation;
            this.incorporationDelay = this.planIncorporationDelay;
        }

        /// <summary>
        /// An empty existing note is replaced outright, so no leading newline appears; otherwise
        /// the new text follows Environment.NewLine. Appending "B" to "A" gives "A", a platform
        /// newline, then "B". The incoming string is not checked, and dirty is not set here.
        /// </summary>
        public void AppendNotes(string notes)
        {
            if (this.operationNotes.Empty())
            {
                this.operationNotes = notes;
            }
            else
            {
                this.operationNotes = this.operationNotes + Environment.NewLine + notes;
            }
        }
    }
}
