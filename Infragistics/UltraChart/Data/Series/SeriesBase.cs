using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Drawing.Design;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;

namespace Infragistics.UltraChart.Data.Series
{
    #region SeriesBase
	/// <summary>
	/// Base class for all series objects.
	/// </summary>
	[
	  Editor( "Infragistics.UltraChart.Resources.Editor.DataPointCollectionEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( UITypeEditor ) ),
	   TypeConverter( typeof( ChartCollectionObjectConverter ) )
	]
	public abstract class SeriesBase : ISeries, ICloneable, IProvideChartComponent
	{
		#region Instance Variables

		private string _Key = "";
		private string _Label = "";
		/// <summary>
		/// This list records every handler attached to the source view, so they can all be detached
		/// later even after the data source has changed.
		/// </summary>
		private ArrayList ListChangedDelegates = new ArrayList();
		private bool _Visible = true;
		private IChartComponent _ChartComponent = null;
		
		// PE stuff
		private PaintElementCollection _Palette = null;

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Abstract method that returns a SeriesBase clone of the SeriesBase derivative.
		/// </summary>
		protected abstract ISeries OnClone();
		
		/// <summary>
		/// Abstract method returns the DataPointCollection from the SeriesBase derivative.
		/// </summary>
		public abstract IProvideDataPoints ProvidePoints();
		
		/// <summary>
		/// Abstract method returns a SeriesDataAppearance from SeriesBase derivative.
		/// </summary>
		protected abstract SeriesDataAppearance GetDataAppearance();
		#endregion

		#region Key
		/// <summary>
		/// Unique key used by LayerAppearance object to access the DataPointCollection 
		/// that has been assigned to a plot layer.
		/// </summary>
		/// <remarks>
		/// Typically the key is assigned a unique value. A different option is to have a series of 
		/// 3 bar charts and assign the same key value to all 3 series objects and then apply a BarChartLayerAppearance
		/// object to the ChartLayers collection of the main chart. This will cause all 3 bar charts to draw in the assigned plot
		/// layer.
		/// </remarks>
		[
		  LocalizedDescription("SR_20053_31"),
		  DefaultValue(""),
		  DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		  PersistenceMode(PersistenceMode.Attribute),
		  NotifyParentProperty(true)
		]
		public virtual string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				this._Key = value;
			}
		}
		#endregion

		#region Constructors/Destuctor

		/// <summary>
		/// Default Constructor
		/// </summary>
		protected SeriesBase()
            : this( null )
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
        protected SeriesBase( IChartComponent chartComponent )
        {
            // The component is stored before the palette is built, so the palette is created bound
            // to that same component.
            this._ChartComponent = chartComponent;
            this._Palette = new PaintElementCollection( chartComponent );
        }

        /// <summary>
        /// Replaces the paint element collection and binds it to the chart component.
        /// </summary>
        protected void SetPEs(PaintElementCollection pes)
        {
            this._Palette = pes;
            // Any collection passed in is bound to the current component, overwriting whatever
            // component it carried; a null argument throws here.
            this._Palette.Component = this.ChartComponent;
        }

		#endregion
		#region ChartComponent
		/// <summary>
		/// The ChartComponent to which the DataPointCollection is bound.
		/// </summary>
		/// <remarks>
		/// Typically, if the utilitizing a DataPointCollection internally in your component, you will want to set this to
		/// your component. Set this to <b>null</b> to stop notification propogation.
		/// </remarks>
		[
		  Browsable(false),
		  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public IChartComponent ChartComponent
		{
			get
			{
				return this._ChartComponent;
			}
			set
			{
				this._ChartComponent = value;

				// propagate the chart component value to the palette element
				// collection if one has not yet been defined.
				if ( this.PEs.Component == null )
					this.PEs.Component = value;

				// If the ProvidePoints returns an object that supports IProvideChartComponent
				// then set the value
				IProvideChartComponent provider = this.ProvidePoints() as IProvideChartComponent;
				// Point collections that do not implement IProvideChartComponent never receive the
				// component.
				if ( provider != null )
					provider.ChartComponent = this.ChartComponent;
			}
		}
		#endregion

		#region PE
		/// <summary>
		/// Collection of PaintElement objects used to draw all the data points.
		/// </summary>
		/// <remarks>
		/// <p class="body">The behavior of PEs (Paint Elements) can be modified by the AntiAliasing property of the 
		/// corresponding LayerAppearance objects for which the series objects are mapped to. If no LayerAppearance object
		/// has a reference to the series SeriesBase derivative, the PEs are set by the component's Appearance object.</p>
		/// <p class="note"><b>Note: </b> If PEs have been explicitly assigned, they won't respond to changes made by your user
		/// through the preferences dialog.</p>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.LayerAppearance.AntiAliasing"/>
		/// </remarks>
        [
          Editor("Infragistics.UltraChart.Resources.Editor.PaintElementCollectionEditor, Fensarix.Win.UltraChart.v21.1.Design, Version=21.1.20211.24, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor)),
          DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
          PersistenceMode( PersistenceMode.InnerProperty ),
          LocalizedDescription("SR_20053_32")
        ]
		public virtual PaintElementCollection PEs
		{
			get
			{
				return this._Palette;
			}
		}
		#endregion

		#region ToString

		/// <summary>
		/// Returns the Key value.
		/// </summary>
		public override string ToString()
		{
			return Key;
		}

		#endregion

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return OnClone();
		}

		#endregion
		#region Label

		/// <summary>
		/// The textual label associated with the series.
		/// </summary>
		/// <remarks>
		/// This property is not utilized in any current derivatives of the SeriesBase class.
		/// </remarks>
		[
		  LocalizedDescription("SR_20053_33"),
		  DefaultValue(""),
		  DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		  PersistenceMode(PersistenceMode.Attribute),
		  Localizable(true),
		  NotifyParentProperty(true)
		]
		public virtual string Label
		{
			get
			{
				return this._Label;
			}
			set
			{
				this._Label = value;
			}
		}
		#endregion

		#region ISeries Members

		IProvideDataPoints ISeries.GetPoints()
		{
			return this.ProvidePoints();
		}
		#endregion


		/// <summary>
		/// Removes any DataPoints that were bound in the last data binding process
		/// </summary>
		protected virtual void InitializeData()
		{
			IProvideDataPoints raw = this.ProvidePoints();

			DataPointCollection dataPoints = raw as DataPointCollection;
			if ( dataPoints != null )
			{
				// Count is read on every pass, so it shrinks as bound points are removed.
				for( int i = 0; i < raw.Count; i++ )
				{
					DataPointBase dp = raw[i] as DataPointBase;
					if ( dp != null && dp.DataBound )
					{
						// Only points marked DataBound are removed, so points added by hand
						// survive a rebind.
						dataPoints.Remove( dp );
						// Stepping the index back makes the loop revisit this slot, which now
						// holds the element that followed the removed one. Without it, that
						// element would be skipped. For example, with bound points at 0 and 1,
						// removing 0 shifts the second point to 0.
						i--;
					}
				}
			}
		}

		/// <summary>
		/// Performs the data binding
		/// </summary>
		public virtual void DataBind()
		{
			// Old bound points are cleared before the new handler is attached, so a change event
			// cannot redraw from stale points.
			this.InitializeData();
			// Detaching every earlier handler first keeps repeated DataBind calls from stacking up
			// duplicate handlers.
			this.ClearListChangedEventHandlers();
			this.ListChanged += new ListChangedEventHandler( this.BindingListChanged );
		}

		#region Binding Events

		// <summary>
		// Returns the DataView object that has been mapped to the series
		//</summary>
		private DataView GetSourceDataView()
		{
			// Only a DataTable source gets its DefaultView watched; any other source, or null,
			// gives no change tracking.
			object o = GetDataAppearance().DataSource;

			if ( o is DataTable )
			{
				DataTable t = (DataTable)o;
				// DefaultView is the table's shared view, so handlers stay attached for as long as
				// that table lives.
				return t.DefaultView;
			}
			
			return null;
		}

		private event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add
			{
				DataView v = this.GetSourceDataView();
				
				if ( v != null )
				{
					v.ListChanged += value;
					// A handler is recorded only when a view exists, so the record matches what is
					// actually attached.
					this.ListChangedDelegates.Add( value );
				}
			}
			remove
			{
				// The view is looked up again here; if the data source changed since the handler
				// was added, this detaches from the new view and the old one keeps the handler.
				DataView v = this.GetSourceDataView();
				
				if ( v != null )
				{
					v.ListChanged -= value;
					this.ListChangedDelegates.Remove( value );
				}
			}
		}

		// <summary>
		// clears all event handlers
		// </summary>
		internal void ClearListChangedEventHandlers()
		{
			// This uses the current data source's view, so handlers that were attached to an
			// earlier source's view stay attached there.
			DataView v = this.GetSourceDataView();

			if ( v != null )
			{
				foreach( System.ComponentModel.ListChangedEventHandler handler in this.ListChangedDelegates )
					v.ListChanged -= handler;
			}

			// The record is cleared even when no view exists, so it never holds handlers that are
			// not attached to the current view.
			this.ListChangedDelegates.Clear();
		}

		private void BindingListChanged( object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			// With no component set, data changes are ignored instead of throwing.
			if ( this.ChartComponent != null )
				this.ChartComponent.Invalidate( CacheLevel.LayerLevelCache );
		}
		#endregion

		/// <summary>
		/// Sets the NoUpdate Flags. True to set no update.
		/// </summary>
		public virtual void SetNoUpdate(bool noUpdate)
		{
			// Series whose points are not a DataPointCollection ignore this call.
			DataPointCollection dataPoints = this.ProvidePoints() as DataPointCollection;
			if ( dataPoints != null )
				dataPoints.SetNoUpdate( noUpdate );
		}

		/// <summary>
		/// Visible flag to allow series to be turned off and on without having to manipulate the underlying data.
		/// </summary>
        [
          DefaultValue(true),
            NotifyParentProperty(true),
            DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
            PersistenceMode(PersistenceMode.Attribute)
           ,LocalizedDescription("SR_20063_01")
        ]
		public virtual bool Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				this._Visible = value;
				// Every assignment invalidates, even when the value has not changed.
				this.Invalidate();
			}
		}

		/// <summary>
		/// facilitates the invalidation of the UltraChart
		/// </summary>
		protected virtual void Invalidate()
		{
            // A null component turns invalidation into a no-op, which matches how the
            // ChartComponent remarks describe stopping notifications.
            if (this.ChartComponent != null)
                this.ChartComponent.Invalidate(CacheLevel.LayerLevelCache);
		}
	}
    #endregion // SeriesBase

}
