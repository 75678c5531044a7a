using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.UltraChart.Data.Series
{
    #region TreeMapDataPointCollection
	/// <summary>
	/// TreeMapDataPointCollection
	/// </summary>
	public class TreeMapDataPointCollection : DataPointCollection
	{
        #region TreeMapDataPointCollection Members
        /// <summary>
		/// returns an array of TreeMapDataPoints 
		/// </summary>
		/// <returns></returns>
		public virtual TreeMapDataPoint[] ToArray()
		{
			// The array is sized from Count, so an empty collection yields an empty array rather
			// than null.
			TreeMapDataPoint[] array = new TreeMapDataPoint[ this.Count ];
			this.CopyTo( array, 0 );
			return array;
		}
		
		/// <summary>
		/// Add a range of TreeMapDataPoints   
		/// </summary>
		/// <param name="points"></param>
		public virtual void AddRange( TreeMapDataPoint[] points )
		{
			// Each point goes through Add, so a null array throws before anything is added, and a
			// failure partway leaves the earlier points in the collection.
			foreach ( TreeMapDataPoint t in points )
				this.Add( t );
		}
		/// <summary>
		/// determines if an item resides in the collection
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public virtual bool Contains( TreeMapDataPoint point )
		{
			// The lookup runs on the underlying list, so it follows that list's equality rules
			// rather than any point-specific matching.
			return this.List.Contains( point );
		}
		#endregion //TreeMapDataPointCollection Members

		#region Constructors
		/// <summary>
		/// ctor
		/// </summary>
		public TreeMapDataPointCollection() : this( null )
		{
		}

		/// <summary>
		/// initializing ctor
		/// </summary>
		/// <param name="chartComponent"></param>
		public TreeMapDataPointCollection( Resources.IChartComponent chartComponent ) : base( chartComponent )
		{
		}

		#endregion //Constructors

		#region Raw Data Stuff

		/// <summary>
		/// Gets/sets the TreeMapDataPoint at the specified index.  
		/// </summary>
		public TreeMapDataPoint this[int index] 
		{
			get 
			{
				// The cast uses "as", so an element of another type comes back as null instead of
				// throwing; an index out of range still throws.
				return List[index] as TreeMapDataPoint;
			}
			set 
			{
				// The setter writes straight into the list, so it skips AddPoint and whatever
				// AddPoint does for added points.
				List[index] = value;
			}
		}

		/// <summary>
		/// adds a TreeMapDataPoint
		/// </summary>
		/// <param name="point">TreeMapDataPoint to add</param>
		/// <returns>the index of the added TreeMapDataPoint</returns>
		public int Add(TreeMapDataPoint point)
		{
			// Adding through AddPoint keeps this typed overload on the same path as every other
			// point added to the base collection.
			return AddPoint( point );
		}

		/// <summary>
		/// clones the collection
		/// </summary>
		/// <returns>cloned collection</returns>
		protected override DataPointCollection OnClone()
		{
			// The base clone hook hands back the typed clone, so both clone paths give the same
			// deep copy.
			return this.Clone();
		}

		/// <summary>
		/// clones the collection
		/// </summary>
		/// <returns>cloned collection</returns>
		public TreeMapDataPointCollection Clone()
		{
			// The clone is built with no chart component, so it raises no notifications until one
			// is assigned.
			TreeMapDataPointCollection clone = new TreeMapDataPointCollection();
			for (int i = 0; i < this.Count; ++i)
			{
				// Each point is cloned rather than shared, so later edits to the copy do not
				// change this collection; a null element would throw here.
				clone.Add(this[i].Clone());
			}
			
			return clone;
		}

		/// <summary>
		/// adds a new TreeMapDataPoint
		/// </summary>
		/// <returns>returns the newly added TreeMapDataPoint</returns>
		protected override object OnAddNew()
		{
			// Add returns the new index, and reading it back through the indexer returns the point
			// exactly as it is now stored.
			return this[this.Add(new TreeMapDataPoint())];
		}
		#endregion

		#region "Sorting"

		/// <summary>
		/// provides the ability to sort a collection
		/// </summary>
		public virtual void Sort()
		{
			// The sort compares SizeValue only, so points with equal sizes may come out in any
			// order relative to each other.
			this.List.Sort( new TreeMapDataPointCollection.ValueComparer() );
		}

		/// <summary>
		/// reverses the order of the data points in the collection
		/// </summary>
		public virtual void Reverse()
		{
			// Reversing after Sort gives descending SizeValue order.
			this.List.Reverse();
		}

		/// <summary>
		/// compares based on the .SizeValue
		/// </summary>
		internal class ValueComparer : IComparer
		{
            int IComparer.Compare(object a, object b)
            {
                TreeMapDataPoint c = a as TreeMapDataPoint;
                TreeMapDataPoint d = b as TreeMapDataPoint;
                // The reference check first gives 0 when an item is compared with itself,
                // including two nulls.
                if (object.ReferenceEquals(c, d)) return 0;
                // A null or non-tree-map item compares as equal to anything, so it stays wherever
                // the sort happens to leave it.
                if ((c != null) && (d != null)) return c.SizeValue.CompareTo(d.SizeValue); else return 0;
            }
		}

		#endregion
	}
#endregion // TreeMapDataPointCollection

    #region XYDataPointCollection
	/// <summary>
	/// XYDataPointCollection
	/// </summary>
	public class XYDataPointCollection : DataPointCollection
	{
        #region Constructors
		/// <summary>
		/// ctor
		/// </summary>
		public XYDataPointCollection() : this( null )
		{
		}

		/// <summary>
		/// initializing ctor
		/// </summary>
		/// <param name="component"></param>
		public XYDataPointCollection( Resources.IChartComponent component ) : base ( component )
		{
		}

		#endregion

		#region Raw Data Stuff

		/// <summary>
		/// Gets/sets the XYDataPoint at the specified index.
		/// </summary>
		public XYDataPoint this[int index]
		{
			get
			{
				return List[ index ] as XYDataPoint;
			}
			set
			{
				List[ index ] = value;
			}
		}

		/// <summary>
		/// adds a XYDataPoint
		/// </summary>
		/// <param name="point">XYDataPoint to add</param>
		/// <returns>the index of the added XYDataPoint</returns>
		public int Add( XYDataPoint point )
		{
			// Adding through AddPoint keeps this typed overload on the same path as every other
			// point added to the base collection.
			return AddPoint( point );
		}

		/// <summary>
		/// clones the collection
		/// </summary>
		/// <returns>cloned collection</returns>
		protected override DataPointCollection OnClone()
		{
			return this.Clone();
		}

		/// <summary>
		/// clones the collection
		/// </summary>
		/// <returns>cloned collection</returns>
		public XYDataPointCollection Clone()
		{
			// The clone starts with no chart component, so it does not notify any chart.
			XYDataPointCollection clone = new XYDataPointCollection();

			for ( int i = 0; i < this.Count; ++i )
			{
				// Each point is cloned rather than shared, so edits to the copy leave this
				// collection unchanged.
				clone.Add( this[i].Clone() );
			}
			return clone;
		}

		/// <summary>
		/// adds a new XYDataPoint
		/// </summary>
		/// <returns>returns the newly added XYDataPoint</returns>
		protected override object OnAddNew()
		{
			// The point is added first, then fetched back by the index that Add returned.
			return this[ this.Add( new XYDataPoint() ) ];
		}
		#endregion
	}
    #endregion // XYDataPointCollection

    #region XYZDataPointCollection
	/// <summary>
	/// XYZDataPointCollection.
	/// </summary>
	public class XYZDataPointCollection : DataPointCollection
	{
        #region Constructors
		/// <summary>
		/// ctor
		/// </summary>
		public XYZDataPointCollection() : this( null )
		{
		}

		/// <summary>
		/// initializing ctor
		/// </summary>
		/// <param name="component"></param>
		public XYZDataPointCollection( Resources.IChartComponent component ) : base ( component )
		{
		}

		#endregion

		#region Raw Data Stuff

		/// <summary>
		/// Gets/sets the XYZDataPoint at the specified index.
		/// </summary>
		public XYZDataPoint this[int index]
		{
			get
			{
				return List[ index ] as XYZDataPoint;
			}
			set
			{
				List[ index ] = value;
			}
		}

		/// <summary>
		/// adds a XYZDataPoint
		/// </summary>
		/// <param name="point">XYZDataPoint to add</param>
		/// <returns>the index of the added XYZDataPoint</returns>
		public int Add( XYZDataPoint point )
		{
			return AddPoint( point );
		}

		/// <summary>
		/// clones the collection
		/// </summary>
		/// <returns>cloned collection</returns>
		protected override DataPointCollection OnClone()
		{
			return this.Clone();
		}

		/// <summary>
		/// clones the collection
		/// </summary>
		/// <returns>cloned collection</returns>
		public XYZDataPointCollection Clone()
		{
			XYZDataPointCollection clone = new XYZDataPointCollection();
			for( int i = 0; i < this.Count; ++i )
			{
                // The clone goes through ICloneable and an "as" cast, so a result that is not an
                // XYZDataPoint is added as null.
                clone.Add((this[i] as ICloneable).Clone() as XYZDataPoint);
			}
			return clone;
		}

		/// <summary>
		/// adds a new XYZDataPoint
		/// </summary>
		/// <returns>returns the newly added XYZDataPoint</returns>
		protected override object OnAddNew()
		{
			return this[ this.Add( new XYZDataPoint() ) ];
		}
		#endregion
	}
    #endregion // XYZDataPointCollection
}
