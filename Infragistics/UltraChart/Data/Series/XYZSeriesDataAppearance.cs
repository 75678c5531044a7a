#region Using directives

using System.ComponentModel;
using System.Drawing.Design;

using Infragistics.UltraChart.Resources;

using UltraChart = Infragistics.UltraChart.Core;
using Infragistics.UltraChart.Data;
using System;
using Infragistics.UltraChart.Shared.Serializers;
using Infragistics.UltraChart.Shared.Styles;

#endregion // Using directives

namespace Infragistics.UltraChart.Data.Series
{
    /// <summary>
	/// Defines a class used for binding an XYZ plot ValueSeries to a DataSource.
	/// </summary>
	public class XYZSeriesDataAppearance : SeriesDataAppearance
    {
        #region Members
        /// <summary>
        /// Null is both the initial value and the "unbound" state, so a new series has no x binding
        /// until a column name is assigned; the same holds for the y and z fields below.
        /// </summary>
        private string _ValueXColumn = null;
        private string _ValueYColumn = null;
        private string _ValueZColumn = null;

        #endregion Members

        #region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public XYZSeriesDataAppearance( ) : this(null)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public XYZSeriesDataAppearance(IChartComponent chartComponent) 
            : base (chartComponent)
        {
        }

        #endregion Constructor

        #region Public Properties
        /// <summary>
        /// Specifies the name of the column in the chart's associated 
        /// data source that will supply the x data values for this series.        
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Setting this property to <b>null</b> <b>Nothing</b> will clear the binding.
        /// </para>
        /// </remarks>
        /// <seealso cref="UltraChart.ChartCore.ChartDataBound"/>
        [ Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))		
         ]
        public string ValueXColumn
        {
            get
            {
                // Returns the stored name exactly as it was assigned, or null when the axis has
                // not been bound.
                return this._ValueXColumn;
            }
            set
            {
                // Stored as given with no check against the data source, so an empty string or a
                // name the source lacks is kept here unchanged, and assigning null is the only way
                // back to the unbound state.
                this._ValueXColumn = value;
            }
        }

        /// <summary>
        /// Specifies the name of the column in the chart's associated 
        /// data source that will supply the y data values for this series.        
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Setting this property to <b>null</b> <b>Nothing</b> will clear the binding.
        /// </para>
        /// </remarks>
        /// <seealso cref="UltraChart.ChartCore.ChartDataBound"/>
        [ Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))		
		 ]
        public string ValueYColumn
        {
            get
            {
                return this._ValueYColumn;
            }
            set
            {
                // No link to the x or z column is enforced; the same name may be given to more
                // than one axis.
                this._ValueYColumn = value;
            }
        }

        /// <summary>
        /// Specifies the name of the column in the chart's associated 
        /// data source that will supply the z data values for this series.        
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// Setting this property to <b>null</b> <b>Nothing</b> will clear the binding.
        /// </para>
        /// </remarks>
        /// <seealso cref="UltraChart.ChartCore.ChartDataBound"/>
        [ Editor("Infragistics.UltraChart.Resources.Editor.SeriesNumericDataColumnEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))		
         ]
        public string ValueZColumn
        {
            get
            {
                return this._ValueZColumn;
            }
            set
            {
                // Setting this property has no side effects; no event is raised and no other
                // property changes, so nothing here causes the chart to reread its data.
                this._ValueZColumn = value;
            }
        }

        #endregion Public Properties
    }
}
