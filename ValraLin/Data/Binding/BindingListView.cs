/*
 * Presents a filtered and optionally sorted view over a caller-supplied IList<T>. m_viewIndex
 * holds one ListItem per visible source element, recording its source position (BaseIndex) and
 * cached sort-property values. UpdateView rebuilds that index from the whole source, running the
 * filter engine and then re-sorting. SourceChanged patches it when the source is an IBindingList
 * raising ListChanged. Reads such as the indexer, Count, enumeration and Find go through the view
 * index, while Add, Insert, Clear and Remove act on the source and reach the view only through the
 * source's events or a later UpdateView. Setting List, Filter or the sort state rebuilds or
 * re-sorts the view and raises Reset.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using System.ComponentModel;
using System.Collections.Specialized;

namespace ValraLin.Data.Binding
{
    /// <summary>
    /// Implementation of <see cref="IBindingList"/> and <see cref="IBindingListView"/> that provides a view of an existing
    /// data source.
    /// </summary>
    /// <remarks>
    /// The view can be filtered. Only items that belong to the view are visible through the view interface members.
    /// This includes iteration, indexing and notifications (e.g. ListChanged).
    /// </remarks>
    /// <typeparam name="T">The type of elements.</typeparam>
    public class BindingListView<T> : IList<T>, IList, ICancelAddNew, IBindingListView, ICyvirenBindingList
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BindingListView&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public BindingListView( IList<T> list )
        {
            // Assigning through the List property rather than the field hooks ListChanged on
            // binding sources and builds the first view index; the filter string is still empty
            // here, so every source item is visible.
            this.List = list;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BindingListView&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="filterEngine">The filter engine.</param>
        public BindingListView( IList<T> list, IEngine<T> filterEngine )
        {
            // The engine is set before List, so the view built by the List setter already holds
            // it; the FilterEngine setter also copies the current filter string into the engine
            // and substitutes a DefaultEngine for null.
            this.FilterEngine = filterEngine;
            this.List = list;
        }

        #endregion

        #region Properties

        /// <summary>
        /// True only while m_list is an IBindingList; it gates every member that forwards to
        /// m_bindingList (AddIndex, AddNew, the Allow properties, RemoveIndex).
        /// </summary>
        private bool m_supportsBinding;
        /// <summary>
        /// The source cast to IBindingList, kept so the SourceChanged handler can be detached from
        /// this exact instance when List is replaced.
        /// </summary>
        private IBindingList m_bindingList;

        private IList<T> m_list;
        /// <summary>
        /// Replacing the source first detaches from the old source's ListChanged, so the old list
        /// can no longer patch m_viewIndex with its own indexes. It then attaches to the new source
        /// if it supports binding, and rebuilds the view with the current filter and sort.
        /// </summary>
        public IList<T> List
        {
            get { return m_list; }
            set
            {
                // If there is an existing binding list, unbind
                // from its ListChanged event.
                if ( m_bindingList != null )
                {
                    m_bindingList.ListChanged -= new ListChangedEventHandler( SourceChanged );
                    m_bindingList = null;
                    m_supportsBinding = false;
                }

                // Set the internal list value
                m_list = value;

                // If the new value is a BindingList
                // record it and bind to its events.
                if ( m_list is IBindingList )
                {
                    m_supportsBinding = true;
                    m_bindingList = (IBindingList)m_list;
                    m_bindingList.ListChanged += new ListChangedEventHandler( SourceChanged );
                }

                UpdateView();
            }
        }

        /// <summary>
        /// An empty string means no filtering; UpdateView checks this string, not the engine, to
        /// decide whether Evaluate is called at all.
        /// </summary>
        private string m_filterString = string.Empty;
        public string Filter
        {
            get { return m_filterString; }
            set
            {
                // Only an actual change rebuilds the view. Clearing m_filterEngine makes the next
                // FilterEngine read create a DefaultEngine from the new string, so an engine
                // assigned earlier through FilterEngine is replaced.
                if ( m_filterString != value )
                {
                    m_filterString = value;
                    m_filterEngine = null;
                    UpdateView();
                }
            }
        }

        private IEngine<T> m_filterEngine;
        /// <summary>
        /// The getter creates a DefaultEngine from the current filter string on first read. The
        /// setter does not rebuild the view; a new engine takes effect at the next UpdateView.
        /// </summary>
        public IEngine<T> FilterEngine
        {
            get
            {
                if ( m_filterEngine == null )
                {
                    m_filterEngine = new DefaultEngine<T>( m_filterString );
                }
                return m_filterEngine;
            }
            set
            {
                m_filterEngine = value;
                if ( m_filterEngine == null )
                {
                    m_filterEngine = new DefaultEngine<T>();
                }
                // Keeps the engine's filter string in step with Filter whichever engine is
                // supplied.
                m_filterEngine.FilterString = m_filterString;
            }
        }

        /// <summary>
        /// Set by each UpdateView: true whenever a non-empty filter string was applied, even if
        /// every item passed it.
        /// </summary>
        private bool m_filtered = false;
        public bool IsFiltered
        {
            get { return m_filtered; }
        }

        /// <summary>
        /// The getter renders the single-property sort if one is set, otherwise the descriptions
        /// joined with ", ", e.g. "Name ASC, Age DESC"; with no sort it returns an empty string.
        /// The setter parses comma-separated terms, and null or empty removes the sort.
        /// </summary>
        public string Sort
        {
            get
            {
                string sort = string.Empty;
                if ( m_sortProperty != null )
                {
                    sort = GetSortString( m_sortProperty, m_sortDirection );
                }
                else if ( m_sortDescriptions != null && m_sortDescriptions.Count > 0 )
                {
                    // Build a string list of sort commands.
                    StringBuilder sb = new StringBuilder();
                    foreach ( ListSortDescription sortDesc in m_sortDescriptions )
                    {
                        if ( sb.Length > 0 )
                        {
                            sb.Append( ", " );
                        }
                        sb.Append( GetSortString( sortDesc.PropertyDescriptor, sortDesc.SortDirection ) );
                    }
                    sort = sb.ToString();
                }
                return sort;
            }
            set
            {
                if ( string.IsNullOrEmpty( value ) )
                {
                    // Undo existing sort.
                    UndoSort();
                }
                else
                {
                    // Split multi property sort values.
                    string[] values = value.Split( ',' );
                    // One term goes through the single-property ApplySort, leaving
                    // SortDescriptions null; two or more build a ListSortDescriptionCollection and
                    // leave SortProperty null.
                    ListSortDescription lsd;
                    if ( values.Length == 1 )
                    {
                        // Trim drops the space after each comma. A term that fails to parse or
                        // names an unknown property throws ArgumentException before any sort state
                        // is changed.
                        lsd = GetSortDescription( values[ 0 ].Trim() );
                        ApplySort( lsd.PropertyDescriptor, lsd.SortDirection );
                    }
                    else
                    {
                        // Build sort descriptions and apply.
                        ListSortDescription[] descriptions =
                            new ListSortDescription[ values.Length ];
                        for ( int i = 0; i < values.Length; i++ )
                        {
                            descriptions[ i ] = GetSortDescription( values[ i ].Trim() );
                        }
                        ListSortDescriptionCollection sorts =
                            new ListSortDescriptionCollection( descriptions );
                        ApplySort( sorts );
                    }
                }
            }
        }
        /// <summary>
        /// One comparer reused for every sort; SortView resets its criteria from the current sort
        /// fields before each use.
        /// </summary>
        private SortComparer m_sortComparer = new SortComparer();

        /// <summary>
        /// For example, property Weight with Descending gives "Weight DESC".
        /// </summary>
        private string GetSortString( PropertyDescriptor property, ListSortDirection sortDirection )
        {
            string name = property.Name;
            string direction = ( sortDirection == ListSortDirection.Ascending ) ? "ASC" : "DESC";
            return string.Format( "{0} {1}", name, direction );
        }

        /// <summary>
        /// Parses one sort term: a bracketed name or a token without spaces, optionally followed by
        /// spaces and ASC or DESC in any case; direction defaults to ascending. "[Birth Date] desc"
        /// gives Birth Date descending and "Weight" gives Weight ascending. The name must then
        /// match a property of T exactly.
        /// </summary>
        private ListSortDescription GetSortDescription( string input )
        {
            string pattern = @"^((\[(?<Property>.+)\])|(?<Property>\S+))([ ]+(?<Direction>ASC|DESC))?$";
            RegexOptions options = RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture;
            Regex er = new Regex( pattern, options );
            Match m = er.Match( input );
            string propName;
            ListSortDirection direction = ListSortDirection.Ascending;
            if ( m != null && m.Success )
            {
                propName = m.Groups[ "Property" ].Value;
                Group g = m.Groups[ "Direction" ];
                if ( g != null && g.Success )
                {
                    direction = ( g.Value.ToUpper() == "ASC" ) ? ListSortDirection.Ascending : ListSortDirection.Descending;
                }
            }
            else
            {
                throw new ArgumentException( "Invalid sort expression" );
            }
            PropertyDescriptor propDesc = GetPropertyDescriptor( propName );
            if ( propDesc == null )
            {
                throw new ArgumentException( "The property '" + propName + "' is not a property of the list item type." );
            }
            return new ListSortDescription( propDesc, direction );
        }

        #endregion

        #region IList<T>

        /// <summary>
        /// Returns the view position, or -1 when the item is absent from the source or hidden by
        /// the filter (GetViewPosition(-1) finds no entry). With duplicates only the first source
        /// match is mapped.
        /// </summary>
        public int IndexOf( T item )
        {
            return GetViewPosition( m_list.IndexOf( item ) );
        }

        /// <summary>
        /// The index is handed to the source unchanged, so it addresses a source position; the view
        /// gains the item only through the source's ListChanged or a later UpdateView.
        /// </summary>
        public void Insert( int index, T item )
        {
            m_list.Insert( index, item );
        }

        /// <summary>
        /// Maps the view index to its source position before removing; an index outside the view
        /// throws from m_viewIndex.
        /// </summary>
        public void RemoveAt( int index )
        {
            m_list.RemoveAt( GetOriginalPosition( index ) );
        }

        /// <summary>
        /// The getter returns the item captured in the view entry, while the setter writes the
        /// source position behind that entry; the entry itself only changes when the source raises
        /// ItemChanged.
        /// </summary>
        public T this[ int index ]
        {
            get
            {
                return m_viewIndex[ index ].Item;
            }
            set
            {
                m_list[ GetOriginalPosition( index ) ] = value;
            }
        }

        public void Add( T item )
        {
            m_list.Add( item );
        }

        /// <summary>
        /// A List&lt;T&gt; source takes the whole range in one AddRange call; any other source gets
        /// one Add per item.
        /// </summary>
        public void AddRange( IEnumerable<T> items )
        {
            if ( items == null )
            {
                throw new ArgumentNullException( "items" );
            }
            List<T> l = m_list as List<T>;
            if ( l != null )
            {
                ( (List<T>)m_list ).AddRange( items );
            }
            else
            {
                foreach ( T item in items )
                {
                    m_list.Add( item );
                }
            }
        }

        /// <summary>
        /// Clears the whole source, including items hidden by the filter.
        /// </summary>
        public void Clear()
        {
            m_list.Clear();
        }

        /// <summary>
        /// Checks the whole source, so it can return true for a hidden item for which IndexOf
        /// returns -1.
        /// </summary>
        public bool Contains( T item )
        {
            return m_list.Contains( item );
        }

        /// <summary>
        /// Copies every source element in source order, not the filtered, sorted view.
        /// </summary>
        public void CopyTo( T[] array, int arrayIndex )
        {
            m_list.CopyTo( array, arrayIndex );
        }

        /// <summary>
        /// Number of visible items only; CountAll gives the size of the source.
        /// </summary>
        public int Count
        {
            get { return m_viewIndex.Count; }
        }

        public bool IsReadOnly
        {
            get { return m_list.IsReadOnly; }
        }

        /// <summary>
        /// Acts on the source and may remove an item the filter hides.
        /// </summary>
        public bool Remove( T item )
        {
            return m_list.Remove( item );
        }

        /// <summary>
        /// The enumerator shares m_viewIndex itself, not a copy, so a rebuild during iteration
        /// changes what it yields.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return new ViewEnumerator( m_list, m_viewIndex );
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region IBindingList

        /// <summary>
        /// Forwarded only when the source supports binding; otherwise nothing happens. RemoveIndex
        /// behaves the same way.
        /// </summary>
        public void AddIndex( PropertyDescriptor property )
        {
            if ( m_supportsBinding )
            {
                m_bindingList.AddIndex( property );
            }
        }

        /// <summary>
        /// Delegates to the source IBindingList and returns its new item; without one nothing is
        /// added and default(T) is returned, which is null for reference types.
        /// </summary>
        public object AddNew()
        {
            T item;
            if ( m_supportsBinding )
            {
                item = (T)m_bindingList.AddNew();
            }
            else
            {
                item = default( T );
            }
            return item;
        }

        /// <summary>
        /// False unless the source is an IBindingList, whose own setting is then reported; AllowNew
        /// and AllowRemove follow the same rule.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                bool allowEdit = false;
                if ( m_supportsBinding )
                {
                    allowEdit = m_bindingList.AllowEdit;
                }
                return allowEdit;
            }
        }

        public bool AllowNew
        {
            get
            {
                bool allowNew = false;
                if ( m_supportsBinding )
                {
                    allowNew = m_bindingList.AllowNew;
                }
                return allowNew;
            }
        }

        public bool AllowRemove
        {
            get
            {
                bool allowRemove = false;
                if ( m_supportsBinding )
                {
                    allowRemove = m_bindingList.AllowRemove;
                }
                return allowRemove;
            }
        }

        /// <summary>
        /// Switches to single-property sorting, discarding any descriptions, then sorts the view in
        /// place and raises Reset. Because SortView sets m_sorted, UpdateView re-applies this sort
        /// after every rebuild.
        /// </summary>
        public void ApplySort( PropertyDescriptor property, ListSortDirection direction )
        {
            m_sortProperty = property;
            m_sortDirection = direction;
            m_sortDescriptions = null;
            SortView( true );
        }

        /// <summary>
        /// Returns -1 rather than throwing when T has no property with exactly that name.
        /// </summary>
        public int Find( string propertyName, object key )
        {
            PropertyDescriptor property = GetPropertyDescriptor( propertyName );
            if ( property != null )
            {
                return Find( property, key );
            }
            return -1;
        }

        /// <summary>
        /// Linear scan of the view comparing with object.Equals, so a boxed 5 matches an int
        /// property holding 5 but not 5L. Hidden items are never found, and the result is a view
        /// position.
        /// </summary>
        public int Find( PropertyDescriptor property, object key )
        {
            for ( int i = 0; i < this.Count; i++ )
            {
                T item = this[ i ];
                if ( object.Equals( property.GetValue( item ), key ) )
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// True while a sort property or a non-empty description collection is active; set by
        /// SortView and read by UpdateView to decide whether to re-sort.
        /// </summary>
        private bool m_sorted;
        public bool IsSorted
        {
            get { return m_sorted; }
        }

        public event ListChangedEventHandler ListChanged;

        /// <summary>
        /// Raises ListChanged with this view as sender; every index this class reports is a view
        /// position.
        /// </summary>
        protected virtual void OnListChanged( ListChangedEventArgs e )
        {
            if ( ListChanged != null )
            {
                ListChanged( this, e );
            }
        }

        public void RemoveIndex( PropertyDescriptor property )
        {
            if ( m_supportsBinding )
            {
                m_bindingList.RemoveIndex( property );
            }
        }

        /// <summary>
        /// Clears the sort state and re-sorts by BaseIndex, which puts the visible items back in
        /// source order.
        /// </summary>
        public void RemoveSort()
        {
            // Undo existing sort.
            UndoSort();
        }

        /// <summary>
        /// Meaningful only with m_sortProperty; the multi-property path resets it to Ascending.
        /// </summary>
        private ListSortDirection m_sortDirection = ListSortDirection.Ascending;
        public ListSortDirection SortDirection
        {
            get { return m_sortDirection; }
        }

        private PropertyDescriptor m_sortProperty;
        public PropertyDescriptor SortProperty
        {
            get { return m_sortProperty; }
        }

        /// <summary>
        /// Reported as true for any source; when the source is not an IBindingList, the only
        /// notifications are the Resets raised by this view's own rebuilds and sorts.
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return true; }
        }

        public bool SupportsSearching
        {
            get { return true; }
        }

        public bool SupportsSorting
        {
            get { return true; }
        }

        #endregion

        #region IList

        /// <summary>
        /// The cast throws for a value that is not a T. After adding, the view position of the last
        /// source element is looked up; this finds the item only if the source has already raised
        /// ItemAdded and SourceChanged appended an entry.
        /// </summary>
        public int Add( object value )
        {
            this.Add( (T)value );
            int pos = GetViewPosition( m_list.Count - 1 );
            if ( pos > -1 )
            {
                return pos;
            }
            // 0 rather than -1 is returned when the new item has no view entry, e.g. for a plain
            // list that raises no events.
            return 0;
        }

        public bool Contains( object value )
        {
            return this.Contains( (T)value );
        }

        public int IndexOf( object value )
        {
            return this.IndexOf( (T)value );
        }

        public void Insert( int index, object value )
        {
            this.Insert( index, (T)value );
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public void Remove( object value )
        {
            this.Remove( (T)value );
        }

        object IList.this[ int index ]
        {
            get
            {
                return this[ index ];
            }
            set
            {
                this[ index ] = (T)value;
            }
        }

        #endregion

        #region ICollection

        /// <summary>
        /// The array must be castable to T[]; other arrays throw InvalidCastException.
        /// </summary>
        public void CopyTo( Array array, int index )
        {
            CopyTo( (T[])array, index );
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// The source list is the lock object, so views over the same list share it.
        /// </summary>
        public object SyncRoot
        {
            get { return m_list; }
        }

        #endregion

        #region ICancelAddNew

        /// <summary>
        /// A view itemIndex is mapped to its source position before it is passed on.
        /// </summary>
        public void CancelNew( int itemIndex )
        {
            ICancelAddNew icancelAddNew = m_list as ICancelAddNew;
            // An index outside the view range is passed on unchanged, as though it were already a
            // source position.
            if ( itemIndex >= 0 && itemIndex < m_viewIndex.Count )
            {
                itemIndex = GetOriginalPosition( itemIndex );
            }
            if ( icancelAddNew != null )
            {
                icancelAddNew.CancelNew( itemIndex );
            }
            else
            {
                // The following will result in an IndexOutOfRange
                // if the indexes don't line up.
                m_list.RemoveAt( itemIndex );
            }
        }

        /// <summary>
        /// Unlike CancelNew, the index is passed on without mapping from view to source position,
        /// and nothing happens when the source lacks ICancelAddNew.
        /// </summary>
        public void EndNew( int itemIndex )
        {
            ICancelAddNew icancelAddNew = m_list as ICancelAddNew;
            if ( icancelAddNew != null )
            {
                icancelAddNew.EndNew( itemIndex );
            }
        }

        #endregion

        #region IBindingListView

        #region ApplySort

        /// <summary>
        /// Switches to multi-property sorting and clears the single sort property; a null or empty
        /// collection leaves the view unsorted, and SortView's fallback restores source order.
        /// </summary>
        public void ApplySort( ListSortDescriptionCollection sorts )
        {
            m_sortDescriptions = sorts;
            m_sortDirection = ListSortDirection.Ascending;
            m_sortProperty = null;
            SortView( true );
        }

        #endregion

        #region RemoveFilter

        /// <summary>
        /// Goes through the Filter setter so the engine is reset and the view rebuilt; nothing
        /// happens when the filter is already empty.
        /// </summary>
        public void RemoveFilter()
        {
            this.Filter = string.Empty;
        }

        /// <summary>
        /// Null unless a multi-property sort is active; cleared whenever a single-property sort is
        /// applied.
        /// </summary>
        private ListSortDescriptionCollection m_sortDescriptions;
        public ListSortDescriptionCollection SortDescriptions
        {
            get { return m_sortDescriptions; }
        }

        public bool SupportsAdvancedSorting
        {
            get { return true; }
        }

        public bool SupportsFiltering
        {
            get { return true; }
        }

        #endregion
        #endregion

        #region Private


        /// <summary>
        /// Collects the descriptors the current sort reads, so each new ListItem can cache their
        /// values up front: one for a single-property sort, one per description otherwise, and none
        /// when unsorted.
        /// </summary>
        private System.ComponentModel.PropertyDescriptorCollection GetSortProperties()
        {
            List<PropertyDescriptor> props = new List<PropertyDescriptor>();
            if ( m_sortProperty != null )
            {
                props.Add( m_sortProperty );
            }
            else if ( m_sortDescriptions != null )
            {
                foreach ( ListSortDescription desc in m_sortDescriptions )
                {
                    props.Add( desc.PropertyDescriptor );
                }
            }
            return new PropertyDescriptorCollection( props.ToArray() );
        }

        #region ListItem

        /// <summary>
        /// One view entry: the source element, its current source position, and a per-item cache of
        /// property values, so the comparer does not call PropertyDescriptor.GetValue on every
        /// comparison.
        /// </summary>
        private class ListItem
        {
            public ListItem( T item, int baseIndex )
            {
                m_item = item;
                m_baseIndex = baseIndex;
            }

            public ListItem( T item, int baseIndex, PropertyDescriptorCollection properties )
            {
                m_item = item;
                m_baseIndex = baseIndex;
                CachePropertyValues( properties );
            }

            private T m_item;
            /// <summary>
            /// Gets the item.
            /// </summary>
            /// <value>The item.</value>
            public T Item
            {
                get { return m_item; }
            }

            /// <summary>
            /// SourceChanged shifts this when items are inserted or deleted before it;
            /// GetOriginalPosition, GetViewPosition and the enumerator all rely on it matching the
            /// source.
            /// </summary>
            private int m_baseIndex;
            /// <summary>
            /// Gets or sets the base index.
            /// </summary>
            /// <value>The index of the base.</value>
            public int BaseIndex
            {
                get { return m_baseIndex; }
                set { m_baseIndex = value; }
            }

            /// <summary>
            /// Keyed by PropertyDescriptor; HybridDictionary returns null for a missing key.
            /// </summary>
            private HybridDictionary m_itemValues = new HybridDictionary();
            /// <summary>
            /// Fills the cache on first use. A property whose value is null is read again on every
            /// call, because null looks the same as a missing entry. Cached values are never
            /// refreshed; SourceChanged replaces the whole ListItem on ItemChanged instead.
            /// </summary>
            public object GetPropertyValue( PropertyDescriptor propertyDesc )
            {
                object val = m_itemValues[ propertyDesc ];
                if ( val == null )
                {
                    val = propertyDesc.GetValue( m_item );
                    m_itemValues[ propertyDesc ] = val;
                }
                return val;
            }

            /// <summary>
            /// Reads every given property eagerly, overwriting any cached value.
            /// </summary>
            public void CachePropertyValues( PropertyDescriptorCollection properties )
            {
                foreach ( PropertyDescriptor prop in properties )
                {
                    m_itemValues[ prop ] = prop.GetValue( m_item );
                }
            }
        }

        #endregion

        #region SortComparer

        /// <summary>
        /// Orders view entries by one property, or by several properties in priority order. With no
        /// criteria it orders by source position, which is how removing a sort restores source
        /// order. List&lt;T&gt;.Sort is not stable, so ties may come out in any order.
        /// </summary>
        private class SortComparer : IComparer<ListItem>
        {
            public SortComparer()
            {
            }

            public SortComparer( PropertyDescriptor propDesc, ListSortDirection direction )
            {
                m_propDesc = propDesc;
                m_direction = direction;
            }

            public SortComparer( ListSortDescriptionCollection sortCollection )
            {
                m_sortCollection = sortCollection;
            }

            /// <summary>
            /// Clears all criteria, which selects the BaseIndex fallback in Compare.
            /// </summary>
            public void SetSortCriteria()
            {
                m_propDesc = null;
                m_direction = ListSortDirection.Ascending;
                m_sortCollection = null;
            }

            public void SetSortCriteria( PropertyDescriptor propDesc, ListSortDirection direction )
            {
                m_propDesc = propDesc;
                m_direction = direction;
                m_sortCollection = null;
            }

            public void SetSortCriteria( ListSortDescriptionCollection sortCollection )
            {
                m_propDesc = null;
                m_direction = ListSortDirection.Ascending;
                m_sortCollection = sortCollection;
            }

            private ListSortDescriptionCollection m_sortCollection;
            private PropertyDescriptor m_propDesc;
            private ListSortDirection m_direction;

            #region IComparer<ListItem> Members
            /// <summary>
            /// A single property takes precedence over a description collection; the
            /// SetSortCriteria overloads keep the two exclusive.
            /// </summary>
            int IComparer<ListItem>.Compare( ListItem x, ListItem y )
            {
                if ( m_propDesc != null )
                {
                    object xValue = x.GetPropertyValue( m_propDesc );
                    object yValue = y.GetPropertyValue( m_propDesc );

                    return CompareValues( xValue, yValue, m_direction );
                }
                else if ( m_sortCollection != null && m_sortCollection.Count > 0 )
                {
                    return MultiPropertyComparer( x, y );
                }
                else
                {
                    return x.BaseIndex.CompareTo( y.BaseIndex );
                }
            }
            #endregion

            /// <summary>
            /// x.CompareTo(y) is used when x is IComparable; when only y is, its result is negated,
            /// so x = null and y = 5 gives -(5.CompareTo(null)) = -1. Values of different types can
            /// throw from CompareTo. Descending flips the sign afterwards, so 3 against 7 goes from
            /// negative to positive.
            /// </summary>
            private int CompareValues( object xValue, object yValue, ListSortDirection direction )
            {
                int retValue = 0;
                bool comparisonDone = false;

                // Non-comparable values fall back to string comparison. A null value sorts before
                // any non-null value.
                if ( xValue is IComparable )
                {
                    retValue = ( (IComparable)( xValue ) ).CompareTo( yValue );
                    comparisonDone = true;
                }
                else if ( yValue is IComparable )
                {
                    retValue = -( (IComparable)( yValue ) ).CompareTo( xValue );
                    comparisonDone = true;
                }

                if ( !( comparisonDone ) )
                {
                    retValue = ( xValue == null ) ? ( ( yValue == null ) ? 0 : -1 ) : ( yValue == null ) ? 1 : ( xValue.ToString() ).CompareTo( yValue.ToString() );
                }

                if ( direction == ListSortDirection.Descending )
                {
                    retValue *= -1;
                }

                return retValue;
            }

            /// <summary>
            /// Compares description by description and stops at the first non-zero result; with
            /// Breed ASC, Weight DESC, Weight is compared only when the Breed values tie. If every
            /// property ties the result is 0.
            /// </summary>
            private int MultiPropertyComparer( ListItem x, ListItem y )
            {
                int ret = 0;
                for ( int i = 0; i < m_sortCollection.Count && ret == 0; i++ )
                {
                    ListSortDescription desc = m_sortCollection[ i ];
                    object xValue = x.GetPropertyValue( desc.PropertyDescriptor );
                    object yValue = y.GetPropertyValue( desc.PropertyDescriptor );
                    ret = CompareValues( xValue, yValue, desc.SortDirection );
                }
                return ret;
            }

        }

        #endregion

        #region ViewEnumerator

        /// <summary>
        /// Walks the view index in order but reads each element from the source at the entry's
        /// BaseIndex, not from ListItem.Item, so it yields whatever currently sits at that source
        /// position.
        /// </summary>
        private class ViewEnumerator : IEnumerator<T>
        {
            private IList<T> m_list;
            private List<ListItem> m_viewIndex;
            /// <summary>
            /// Position in m_viewIndex, starting at -1 before the first MoveNext, as Reset sets it.
            /// </summary>
            private int m_index;

            public ViewEnumerator( IList<T> list, List<ListItem> viewIndex )
            {
                m_list = list;
                m_viewIndex = viewIndex;
                this.Reset();
            }

            public T Current
            {
                get { return m_list[ m_viewIndex[ m_index ].BaseIndex ]; }
            }

            object System.Collections.IEnumerator.Current
            {
                get { return m_list[ m_viewIndex[ m_index ].BaseIndex ]; }
            }

            /// <summary>
            /// Count is read on every call, so entries appended during iteration are reached.
            /// </summary>
            public bool MoveNext()
            {
                if ( m_index < m_viewIndex.Count - 1 )
                {
                    m_index += 1;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public void Reset()
            {
                m_index = -1;
            }

            #region Dispose Pattern
            #region IDisposable Support
            private bool _disposedValue = false;

            /// <summary>
            /// Holds no resources; it only records that Dispose ran.
            /// </summary>
            protected virtual void Dispose( bool disposing )
            {
                if ( !_disposedValue )
                {
                }
                _disposedValue = true;
            }


            public void Dispose()
            {
                Dispose( true );
                GC.SuppressFinalize( this );
            }

            ~ViewEnumerator()
            {
                Dispose( false );
            }
            #endregion
            #endregion

        }

        #endregion

        #endregion

        #region Internal

        #region List Changes

        /// <summary>
        /// Keeps m_viewIndex in step with the source. Single-item adds, changes and deletes patch
        /// the index in place; any other change type rebuilds it. Source indexes are translated
        /// into view positions in the events raised.
        /// </summary>
        private void SourceChanged( object sender, ListChangedEventArgs e )
        {
            int newIndex = -1;
            int oldIndex = -1;
            switch ( e.ListChangedType )
            {
                // Every entry at or after e.NewIndex shifts up one, so inserting at 2 moves
                // BaseIndex 2 and 3 to 3 and 4. The new item is then appended at the end of the
                // view, and the event reports that last view position.
                case ListChangedType.ItemAdded:
                    newIndex = e.NewIndex;
                    foreach ( ListItem existing in m_viewIndex )
                    {
                        // >= because the element that was at newIndex now sits one position
                        // further on.
                        if ( existing.BaseIndex >= newIndex )
                        {
                            existing.BaseIndex++;
                        }
                    }
                    T newItem = m_list[ newIndex ];
                    PropertyDescriptorCollection props = GetSortProperties();
                    m_viewIndex.Add( new ListItem( newItem, newIndex, props ) );
                    oldIndex = m_viewIndex.Count - 1;
                    OnListChanged( new ListChangedEventArgs( e.ListChangedType, oldIndex ) );
                    break;
                case ListChangedType.ItemChanged:
                    // The source index is read from NewIndex. The entry is replaced in place
                    // without checking the filter or the sort again.
                    newIndex = e.NewIndex;
                    oldIndex = GetViewPosition( newIndex );
                    if ( oldIndex != -1 )
                    {
                        T changedItem = m_list[ newIndex ];
                        PropertyDescriptorCollection sprops = GetSortProperties();
                        m_viewIndex[ oldIndex ] = new ListItem( changedItem, newIndex, sprops );
                    }
                    if ( oldIndex != -1 )
                    {
                        OnListChanged( new ListChangedEventArgs( e.ListChangedType, oldIndex ) );
                    }
                    break;
                // The deleted position's entry is removed first, while BaseIndex still uses the
                // old numbering; later entries then shift down, so deleting source 1 moves 2 and 3
                // to 1 and 2. A hidden item raises no event but still shifts the others.
                case ListChangedType.ItemDeleted:
                    newIndex = e.NewIndex;
                    oldIndex = GetViewPosition( newIndex );

                    if ( oldIndex != -1 )
                    {
                        m_viewIndex.RemoveAt( oldIndex );
                    }

                    foreach ( ListItem item in m_viewIndex )
                    {
                        if ( item.BaseIndex > e.NewIndex )
                        {
                            item.BaseIndex--;
                        }
                    }

                    if ( oldIndex > -1 )
                    {
                        OnListChanged( new ListChangedEventArgs( e.ListChangedType, oldIndex ) );
                    }
                    break;
                // Any other change type, such as Reset or ItemMoved, falls back to a full rebuild,
                // which raises Reset.
                default:
                    UpdateView();
                    break;
            }
        }

        #endregion

        #region Updating View

        /// <summary>
        /// Throws ArgumentOutOfRangeException for a view position outside 0 to Count-1.
        /// </summary>
        private int GetOriginalPosition( int viewPosition )
        {
            return m_viewIndex[ viewPosition ].BaseIndex;
        }

        /// <summary>
        /// Linear search for the entry whose BaseIndex matches; -1 for a hidden or unknown
        /// position, so each single-item translation costs a pass over the view.
        /// </summary>
        private int GetViewPosition( int originaPosition )
        {
            int ret = -1;
            for ( int i = 0; i < m_viewIndex.Count; i++ )
            {
                if ( m_viewIndex[ i ].BaseIndex == originaPosition )
                {
                    ret = i;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// The view itself, visible entries in view order. It is only cleared and refilled, never
        /// replaced, so enumerators holding it see every rebuild.
        /// </summary>
        private List<ListItem> m_viewIndex = new List<ListItem>();

        /// <summary>
        /// BaseIndex counts every source element, rejected ones included, so with A, B, C and only
        /// B and C passing, the entries get 1 and 2. An active sort is re-applied without its own
        /// event, and one Reset is raised at the end.
        /// </summary>
        public void UpdateView()
        {
            int index = 0;
            m_viewIndex.Clear();
            PropertyDescriptorCollection sortProperties = GetSortProperties();
            // Read through the property so that an engine exists before any Evaluate call.
            IEngine<T> engine = this.FilterEngine;
            if ( string.IsNullOrEmpty( m_filterString ) )
            {
                foreach ( T item in m_list )
                {
                    m_viewIndex.Add( new ListItem( item, index, sortProperties ) );
                    index += 1;
                }
                m_filtered = false;
            }
            else
            {
                foreach ( T item in m_list )
                {
                    if ( engine.Evaluate( item ) )
                    {
                        m_viewIndex.Add( new ListItem( item, index, sortProperties ) );
                    }
                    index += 1;
                }
                m_filtered = true;
            }
            if ( m_sorted )
            {
                this.SortView( false );
            }
            OnListChanged( new ListChangedEventArgs( ListChangedType.Reset, 0 ) );
        }

        #endregion

        #region Sorting

        /// <summary>
        /// Pushes the current sort fields into the shared comparer, records whether a sort is
        /// active and sorts in place; with no criteria, ordering by BaseIndex restores source
        /// order. UpdateView passes false because it raises its own Reset afterwards.
        /// </summary>
        private void SortView( bool raiseListChanged )
        {
            if ( m_sortProperty != null )
            {
                m_sortComparer.SetSortCriteria( m_sortProperty, m_sortDirection );
                m_sorted = true;
            }
            else if ( m_sortDescriptions != null && m_sortDescriptions.Count > 0 )
            {
                m_sortComparer.SetSortCriteria( m_sortDescriptions );
                m_sorted = true;
            }
            else
            {
                m_sortComparer.SetSortCriteria();
                m_sorted = false;
            }

            m_viewIndex.Sort( m_sortComparer );
            if ( raiseListChanged )
            {
                OnListChanged( new ListChangedEventArgs( ListChangedType.Reset, 0 ) );
            }
        }

        private void UndoSort()
        {
            m_sortProperty = null;
            m_sortDirection = ListSortDirection.Ascending;
            m_sortDescriptions = null;
            this.SortView( true );
        }

        /// <summary>
        /// Exact, case-sensitive name match against T's TypeDescriptor properties; a null, empty or
        /// unknown name gives null.
        /// </summary>
        private PropertyDescriptor GetPropertyDescriptor( string propertyName )
        {
            PropertyDescriptor descriptor = null;
            if ( !string.IsNullOrEmpty( propertyName ) )
            {
                foreach ( PropertyDescriptor prop in TypeDescriptor.GetProperties( typeof( T ) ) )
                {
                    if ( prop.Name == propertyName )
                    {
                        descriptor = prop;
                        break;
                    }
                }
            }
            return descriptor;
        }
        #endregion


        #endregion

        #region ICyvirenBindingList

        /// <summary>
        /// Size of the whole source, filtered-out items included, unlike Count.
        /// </summary>
        public int CountAll()
        {
            return m_list.Count;
        }

        #endregion
    }
}
