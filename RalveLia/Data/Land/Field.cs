/*
 * Holds one field record's values in memory, tracks whether any were changed, and moves them to
 * and from the database through FieldFactory. Each setter writes its backing field and sets dirty
 * only when the new value differs, while DataReader writes the fields directly and then calls
 * AcceptChanges, so reading a row does not go through the setters. DbInsert and DbUpdate hand the
 * Parameters method to FieldFactory, which binds each editable value as a named command parameter.
 * Read-only properties derive display text and acre-named figures from the stored values.
 */
using System;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land.Interfaces;
using ValraLin.Data;

namespace RalveLia.Data.Land
{
    public class Field : DataItem, IField
    {
        /// <summary>
        /// fieldId is exposed both as PrimaryKey, which can be set, and as the read-only FieldId.
        /// </summary>
        protected int fieldId;
        
        protected string fieldName;
        protected string fieldNotes;
        protected int holding;
        protected string osGridReference;
        protected string ngFieldNumber;
        protected int nvZone;
        protected int soilType;
        protected int soilCategory;
        protected decimal totalArea;
        protected decimal croppableArea;
        protected decimal spreadableArea;
        protected decimal spreadableAreaOrganic;
        protected decimal sprayableArea;
        protected int watercourse;
        protected decimal precisionTotalArea;
        protected decimal precisionCroppableArea;

        public Field()
        {
            // New instances start with id and holding at -1, nvZone 1, soilType 11, soilCategory
            // 2, empty strings and zero areas, so no string starts out null.
            fieldId                         = -1;
            fieldName                       = "";            
            fieldNotes                      = "";            
            holding                         = -1;           
            osGridReference                 = "";                     
            ngFieldNumber                   = "";                   
            nvZone                          = 1;                       
            soilType                        = 11;                  
            soilCategory                    = 2;              
            totalArea                       = 0.0m;  
            croppableArea                   = 0.0m;                       
            spreadableArea                  = 0.0m;
            spreadableAreaOrganic           = 0.0m;
            sprayableArea                   = 0.0m;
            watercourse                     = 0;                     
            precisionTotalArea              = 0.0m;
            precisionCroppableArea          = 0.0m;
        }

	    /// <inheritdoc />
        public override int PrimaryKey
        {
            get => fieldId;
            // Setting the key does not touch dirty, unlike the other setters.
            set => fieldId = value;
        }

        public int FieldId => fieldId;
        
        /// <value>
        /// FieldName
        ///   
        /// The field's user supplied identifcation.
        ///
        /// </value>
        public string FieldName
        {
            get => fieldName;
            set
            {
				// The early return leaves dirty unchanged when the same value is assigned again;
				// every setter below follows this pattern, and string == compares by value.
				if (fieldName == value)
					return;
                fieldName = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// FieldNotes
        ///   
        /// The field's user supplied notes.
        ///
        /// </value>
        public string FieldNotes
        {
            get => fieldNotes;
            set
            {
				if (fieldNotes == value)
					return;
                fieldNotes = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// Holding
        ///   
        /// The contact holding this Field forms a part of.
        ///
        /// </value>
        [IsContactHolding(true)]
        public int Holding
        {
            get => holding;
            set
            {
				if (holding == value)
					return;
                holding = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// OsGridReference
        ///   
        /// A grid reference locating this Field.
        ///
        /// </value>
        public string OsGridReference
        {
            get => osGridReference;
            set
            {
				if (osGridReference == value)
					return;
                osGridReference = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// NgFieldNumber
        ///   
        /// The field number used to identify this Field.
        ///
        /// </value>
        public string NgFieldNumber
        {
            get => ngFieldNumber;
            set
            {
				if (ngFieldNumber == value)
					return;
                ngFieldNumber = value;
				dirty = true;
            }
        }
        
        public int NvZone
        {
            get => nvZone;
            set
            {
				if (nvZone == value)
					return;
                nvZone = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// SoilType
        ///   
        /// The predominant soil type of this Field.
        ///
        /// </value>
        public int SoilType
        {
            get => soilType;
            set
            {
				if (soilType == value)
					return;
                soilType = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// SoilCategory
        ///   
        /// The category of soil in this Field.
        ///
        /// </value>
        public int SoilCategory
        {
            get => soilCategory;
            set
            {
				if (soilCategory == value)
					return;
                soilCategory = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// TotalArea
        ///   
        /// The total actual area of this Field.
        ///
        /// </value>
        public decimal TotalArea
        {
            get => totalArea;
            set
            {
				// Decimal equality ignores trailing zeros, so assigning 5.00 when 5.0 is stored
				// returns early, leaves dirty unchanged and keeps the stored scale.
				if (totalArea == value)
					return;
                totalArea = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// CroppableArea
        ///   
        /// The actual area of a Field that can be cropped.
        ///
        /// </value>
        public decimal CroppableArea
        {
            get => croppableArea;
            set
            {
				if (croppableArea == value)
					return;
                croppableArea = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// SpreadableArea
        ///   
        /// The part of the Field on which chemical fertilisers can be applied.
        ///
        /// </value>
        public decimal SpreadableArea
        {
            get => spreadableArea;
            set
            {
				if (spreadableArea == value)
					return;
                spreadableArea = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// SpreadableAreaOrganic
        ///   
        /// The part of the Field on which organic fertilisers can be applied.
        ///
        /// </value>
        public decimal SpreadableAreaOrganic
        {
            get => spreadableAreaOrganic;
            set
            {
				if (spreadableAreaOrganic == value)
					return;
                spreadableAreaOrganic = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// SprayableArea
        ///   
        /// The part of the field on which crop spray can be applied to.
        ///
        /// </value>
        public decimal SprayableArea
        {
            get => sprayableArea;
            set
            {
				if (sprayableArea == value)
					return;
                sprayableArea = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// Watercourse
        ///   
        /// Does this Field contain watercourses.
        ///
        /// </value>
        public int Watercourse
        {
            get => watercourse;
            set
            {
				if (watercourse == value)
					return;
                watercourse = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// PrecisionTotalArea
        ///   
        /// The precision total area of this Field.
        ///
        /// </value>
        public decimal PrecisionTotalArea
        {
            get => precisionTotalArea;
            set
            {
				if (precisionTotalArea == value)
					return;
                precisionTotalArea = value;
				dirty = true;
            }
        }
        
        /// <value>
        /// PrecisionCroppableArea
        ///   
        /// The precision croppable area of this Field.
        ///
        /// </value>
        public decimal PrecisionCroppableArea
        {
            get => precisionCroppableArea;
            set
            {
				if (precisionCroppableArea == value)
					return;
                precisionCroppableArea = value;
				dirty = true;
            }
        }

        /// <summary>
        /// Joins the two references with one space: grid reference "AB12" with an empty field
        /// number gives "AB12 " with a trailing space, and both empty give a single space.
        /// </summary>
        public string MapRef => string.Join(" ", osGridReference, ngFieldNumber);
        
        public decimal TotalAcres
        {
            get
            {
                // Multiplies by 2.47 and rounds to two places with midpoints away from zero: an
                // area of 1.5 gives 3.705, which becomes 3.71 rather than the 3.70 that
                // Math.Round's default to-even rounding would give.
                return Math.Round(totalArea * Convert.ToDecimal(2.470), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal CroppableAcres
        {
            get
            {
                // Same factor and rounding as TotalAcres, applied to croppableArea; the remaining
                // acre-named properties do the same for their own areas.
                return Math.Round(croppableArea * Convert.ToDecimal(2.470), 2, MidpointRounding.AwayFromZero);
            }
        }

        public decimal SpreadableAcres
        {
            get
            {
                return Math.Round(spreadableArea * Convert.ToDecimal(2.470), 2, MidpointRounding.AwayFromZero);
            }
        }
        
        public decimal SpreadableAcresOrganic
        {
            get { return Math.Round(spreadableAreaOrganic * Convert.ToDecimal(2.470), 2, MidpointRounding.AwayFromZero); }
        }

        public decimal SprayableAcres
        {
            get { return Math.Round(sprayableArea * Convert.ToDecimal(2.470), 2, MidpointRounding.AwayFromZero); }
        }

        /// <inheritdoc />
        protected override void DbInsert()
        {
            // Parameters is passed as a delegate, so the values are read when FieldFactory invokes
            // it, not when DbInsert is entered.
            new FieldFactory().DbInsert(this, Parameters, true);
        }

        /// <inheritdoc />
        protected override void DbUpdate()
        {
            // Update reuses the same Parameters delegate, so insert and update bind the same set
            // of values.
            new FieldFactory().DbUpdate(this, Parameters);
        }

        /// <inheritdoc />
        protected override void DbDelete()
        {
            // Delete passes only the item itself, with no parameter delegate.
            new FieldFactory().DbDelete(this);
        }
        
		/// <inheritdoc />
        public override void DataReader(DbDataReader reader)
        {
			// Fields are assigned directly, skipping the setters' dirty marking; each cast unboxes
			// the column value and throws if the column is DBNull or of another type, so every
			// listed column must be present and non-null.
			fieldId                    = (int)reader["FieldId"];
            fieldName                  = (string)reader["FieldName"];
            fieldNotes                 = (string)reader["FieldNotes"];
            holding                    = (int)reader["Holding"];
            osGridReference            = (string)reader["OsGridReference"];
            ngFieldNumber              = (string)reader["NgFieldNumber"];
            nvZone                     = (int)reader["NvZone"];
            soilType                   = (int)reader["SoilType"];
            soilCategory               = (int)reader["SoilCategory"];
            totalArea                  = (decimal)reader["TotalArea"];
            croppableArea              = (decimal)reader["CroppableArea"];
            spreadableArea             = (decimal)reader["SpreadableArea"];
            spreadableAreaOrganic      = (decimal)reader["SpreadableAreaOrganic"];
            sprayableArea              = (decimal)reader["SprayableArea"];
            watercourse                = (int)reader["Watercourse"];
            precisionTotalArea         = (decimal)reader["PrecisionTotalArea"];
            precisionCroppableArea     = (decimal)reader["PrecisionCroppableArea"];
			// AcceptChanges runs only after the last column is read; an exception from any cast
			// above leaves it uncalled.
			AcceptChanges();
        }

        /// <summary>
        /// The key is not bound here; only the editable values are, each under a parameter named
        /// after its property.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@FieldName", DbType.String).Value               = fieldName;
            cmd.AddParameter("@FieldNotes", DbType.String).Value              = fieldNotes;
            cmd.AddParameter("@Holding", DbType.Int32).Value                  = holding;
            cmd.AddParameter("@OsGridReference", DbType.String).Value         = osGridReference;
            cmd.AddParameter("@NgFieldNumber", DbType.String).Value           = ngFieldNumber;
            cmd.AddParameter("@NvZone", DbType.Int32).Value                   = nvZone;
            cmd.AddParameter("@SoilType", DbType.Int32).Value                 = soilType;
            cmd.AddParameter("@SoilCategory", DbType.Int32).Value             = soilCategory;
            cmd.AddParameter("@TotalArea", DbType.Double).Value               = totalArea;
            cmd.AddParameter("@CroppableArea", DbType.Double).Value           = croppableArea;
            cmd.AddParameter("@SpreadableArea", DbType.Double).Value          = spreadableArea;
            cmd.AddParameter("@SpreadableAreaOrganic", DbType.Decimal).Value = spreadableAreaOrganic;
            cmd.AddParameter("@SprayableArea", DbType.Double).Value           = sprayableArea;
            cmd.AddParameter("@Watercourse", DbType.Int32).Value              = watercourse;
            cmd.AddParameter("@PrecisionTotalArea", DbType.Decimal).Value     = precisionTotalArea;
            cmd.AddParameter("@PrecisionCroppableArea", DbType.Decimal).Value = precisionCroppableArea;
        }

        /// <inheritdoc />
        public string FullDesignation()
        {
            // Appends the grid reference and field number in parentheses when either is non-empty:
            // "North" with "AB12" and "7" gives "North (AB12 7)", with only "AB12" gives "North
            // (AB12 )", and with both empty returns "North" alone.
            var result = FieldName;
            if (OsGridReference != string.Empty || NgFieldNumber != string.Empty)
                result += $" ({OsGridReference} {NgFieldNumber})";
            return result;
        }
    }
}
