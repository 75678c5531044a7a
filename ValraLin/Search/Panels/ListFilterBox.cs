/*
 * A user control that raises FilterChanged with the filter editor's full current text each time
 * that text changes; Clear empties the editor.
 */
using System;
using System.Windows.Forms;

using ValraLin.Data.EventHandlers;

namespace ValraLin.Search.Panels
{
    public partial class ListFilterBox : UserControl
    {
        public event StringEventHandler FilterChanged;


        public ListFilterBox()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            txtFilter.Clear();
        }

        protected virtual void OnFilterChanged(EventArgs e)
        {
            // Subscribers receive the whole current text; the incoming EventArgs is not passed on.
            FilterChanged?.Invoke(this, new StringEventArgs(txtFilter.Text));
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            OnFilterChanged(e);
        }

    }

}
