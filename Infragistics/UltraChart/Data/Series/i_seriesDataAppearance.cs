using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;

namespace Infragistics.UltraChart.Data.Series
{
    #region FourDimensionalNumericSeriesDataAppearance
	/// <summary>
	/// A SeriesDataAppearance that allows the X, Y, Z, and W columns to
	/// be specified as the source of a SeriesDataAppearance.
	/// </summary>
	public class FourDimensionalNumericSeriesDataAppearance : SeriesDataAppearance
	{
		/// <summary>
		/// Default Constructor
		/// </summary>
		public FourDimensionalNumericSeriesDataAppearance() : this( null )
		{
		}

        /// <summary>
        /// These start as empty strings, which matches DefaultValue(""), so an unset column is not
        /// serialized.
        /// </summary>
        string _ValueWColumn = "";
        string _ValueXColumn = "";
        string _ValueYColumn = "";
        string _ValueZColumn = "";

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="chartComponent">The chart component to which the series object is in.</param>
		public FourDimensionalNumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		#region ValueWColumn
		/// <summary>
		/// Bound column for the series..
		/// </summary>
        [Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		[DefaultValue( "" ) ]
		public string ValueWColumn
		{
			get
			{
				return this._ValueWColumn;
			}
			set
			{
				this._ValueWColumn = value;
			}
		}
		/// <summary>
		/// Used by Persistence to designate whather the property should be declaritively serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueWColumn()
		{
			// Only a non-empty name is persisted; null and "" both count as the default.
			return this.ValueWColumn != null && this.ValueWColumn.Length > 0;
		}

		/// <summary>
		/// Used to reset a property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueWColumn()
		{
			// Reset writes "" rather than null, so ShouldSerialize returns false afterwards.
			this.ValueWColumn = "";
		}
		#endregion

		#region ValueXColumn
		/// <summary>
		/// Bound column for the series.
		/// </summary>
        [Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		[DefaultValue( "" ) ]
		public string ValueXColumn
		{
			get
			{
				return this._ValueXColumn;
			}
			set
			{
				this._ValueXColumn = value;
			}
		}
		/// <summary>
		/// Used by Persistence to designate whather the property should be declaritively serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueXColumn()
		{
			return this.ValueXColumn != null && this.ValueXColumn.Length > 0;
		}

		/// <summary>
		/// Used to reset a property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueXColumn()
		{
			this.ValueXColumn = "";
		}
		#endregion

		#region ValueYColumn
		/// <summary>
		/// Bound column for the series.
		/// </summary>
        [Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		[DefaultValue( "" ) ]
		public string ValueYColumn
		{
			get
			{
				return this._ValueYColumn;
			}
			set
			{
				this._ValueYColumn = value;
			}
		}
		/// <summary>
		/// Used by Persistence to designate whather the property should be declaritively serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueYColumn()
		{
			return this.ValueYColumn != null && this.ValueYColumn.Length > 0;
		}

		/// <summary>
		/// Used to reset a property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueYColumn()
		{
			this.ValueYColumn = "";
		}
		#endregion

		#region ValueZColumn
		/// <summary>
		/// Bound column for the series.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		[DefaultValue( "" ) ]
		public string ValueZColumn
		{
			get
			{
				return this._ValueZColumn;
			}
			set
			{
				this._ValueZColumn = value;
			}
		}
		/// <summary>
		/// Used by Persistence to designate whather the property should be declaritively serialized.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		protected virtual bool ShouldSerializeValueZColumn()
		{
			return this.ValueZColumn != null && this.ValueZColumn.Length > 0;
		}

		/// <summary>
		/// Used to reset a property to its default value.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void ResetValueZColumn()
		{
			this.ValueZColumn = "";
		}
		#endregion
	}
    #endregion // FourDimensionalNumericSeriesDataAppearance

    #region GanttSeriesDataAppearance
	/// <summary>
	/// A SeriesDataAppearance that allows the Start, End, TimeEntryID, LinkID,  PercentComplete and Owner columns to
	/// be specified as the source of a SeriesDataAppearance.
	/// </summary>
	public class GanttSeriesDataAppearance : SeriesDataAppearance
	{
		/// <summary>
		/// The Gantt column names start as null and carry no DefaultValue or ShouldSerialize
		/// members, so persistence falls back to the designer's default rules.
		/// </summary>
		private string _StartTimeColumn = null;
		private string _EndTimeColumn = null;
		private string _TimeEntryIDColumn = null;
		private string _LinkToIDColumn = null;
		private string _PercentCompleteColumn = null;
		private string _OwnerColumn = null;

		/// <summary>
		/// Default Constructor
		/// </summary>
		public GanttSeriesDataAppearance() : this( null )
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="chartComponent">The chart component to which the series object is in.</param>
		public GanttSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		/// <summary>
		/// Column bound to the 'StartTime' property.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) )]
		public string StartTimeColumn
		{
			get
			{
				return this._StartTimeColumn;
			}
			set
			{
				this._StartTimeColumn = value;
			}
		}

		/// <summary>
		/// Column bound to the 'EndTime' property.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		public string EndTimeColumn
		{
			get
			{
				return this._EndTimeColumn;
			}
			set
			{
				this._EndTimeColumn = value;
			}
		}

		/// <summary>
		/// Column bound to the 'TimeEntryID' property.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		public string TimeEntryIDColumn
		{
			get
			{
				return this._TimeEntryIDColumn;
			}
			set
			{
				this._TimeEntryIDColumn = value;
			}
		}

		/// <summary>
		/// Column bound to the 'LinkToID' property.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesInt32DataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		public string LinkToIDColumn
		{
			get
			{
				return this._LinkToIDColumn;
			}
			set
			{
				this._LinkToIDColumn = value;
			}
		}
	
		/// <summary>
		/// Column bound to the 'PercentComplete' property.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		public string PercentCompleteColumn
		{
			get
			{
				return this._PercentCompleteColumn;
			}
			set
			{
				this._PercentCompleteColumn = value;
			}
		}

		/// <summary>
		/// Column bound to the 'Owner' property.
		/// </summary>
		[Editor( "Infragistics.UltraChart.Resources.Editor.SeriesStringDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		public string OwnerColumn
		{
			get
			{
				return this._OwnerColumn;
			}
			set
			{
				this._OwnerColumn = value;
			}
		}
	}
    #endregion // GanttSeriesDataAppearance

    #region NumericSeriesDataAppearance
	/// <summary>
	/// A SeriesDataAppearance that allows a single column to be specified 
	/// as the Value column. 
	/// </summary>
	public class NumericSeriesDataAppearance : SeriesDataAppearance
	{
		#region Instance Variables
		/// <summary>
		/// Null here matches DefaultValue(null) on the property, so an unset column is not
		/// persisted.
		/// </summary>
		private string _ValueColumn = null;
		#endregion

        #region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public NumericSeriesDataAppearance() : this( null )
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="chartComponent">chart component</param>
		public NumericSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		#endregion

		#region ValueColumn
		/// <summary>
		/// Column used to populate values.
		/// </summary>
        [Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[PersistenceMode( PersistenceMode.Attribute )]
		[NotifyParentProperty( true )]
		[DefaultValue( null ) ]
		public string ValueColumn
		{
			get
			{
				return this._ValueColumn;
			}
			set
			{
				this._ValueColumn = value;
			}
		}
		#endregion
	}
    #endregion // NumericSeriesDataAppearance

    #region NumericTimeSeriesDataAppearance
	/// <summary>
	/// A SeriesDataAppearance that allows two columns to be specified, a 
	/// Value column and a Time column. 
	/// </summary>
	public class NumericTimeSeriesDataAppearance : SeriesDataAppearance
	{
		#region Instance Variables
		private string _ValueColumn = null;
		private string _TimeValueColumn = null;
		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public NumericTimeSeriesDataAppearance() : this( null )
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="chartComponent">The chart component to which the series object is in.</param>
		public NumericTimeSeriesDataAppearance( IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		#endregion

		#region ValueColumn
		/// <summary>
		/// Column used to populate values.
		/// </summary>
        [Editor( "Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		public string ValueColumn
		{
			get
			{
				return this._ValueColumn;
			}
			set
			{
				this._ValueColumn = value;
			}
		}
		#endregion

		#region TimeValueColumn
		/// <summary>
		/// Column used to populate times.
		/// </summary>
        [Editor( "Infragistics.UltraChart.Resources.Editor.SeriesDateTimeDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ) ]
		public string TimeValueColumn
		{
			get
			{
				return this._TimeValueColumn;
			}
			set
			{
				this._TimeValueColumn = value;
			}
		}
		#endregion

	}
    #endregion // NumericTimeSeriesDataAppearance
}
