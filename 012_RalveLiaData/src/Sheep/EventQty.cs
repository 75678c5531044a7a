using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using ValraLin.Data;

using RalveLia.Data.Db;

namespace RalveLia.Data.Sheep
{
    public class EventQtyListCountRequestArgs
    {
        /// <summary>
        /// -1 is the default type id; the count then only includes items whose TypeId is -1.
        /// </summary>
        public int SheepTypeId { get; set; } = -1;
    }

    public class EventQtyList : BindingList<EventQty>
    {
        private bool updateLock = false;

        public EventQtyList()
        {

        }

        /// <summary>
        /// Items passed in are hooked here because the base constructor does not go through the Add
        /// method below.
        /// </summary>
        public EventQtyList(IList<EventQty> list) : base(list)
        {
            foreach (var item in this.Items)
            {
                item.CountRequest += Item_EventQtyListCountRequest;
            }
        }

        /// <summary>
        /// This hides rather than overrides the base Add, so only a call made through this type
        /// subscribes the item.
        /// </summary>
        public void Add(EventQty item)
        {
            base.Add(item);
            item.CountRequest += Item_EventQtyListCountRequest;
        }

        public int Item_EventQtyListCountRequest(object sender, EventQtyListCountRequestArgs e)
        {
            // Sums AnimalQty over every item of the requested type in the list, including the one
            // asking; no match gives 0.
            return this.Items.Where(item => item.TypeId == e.SheepTypeId).Sum(item => item.AnimalQty);
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
            // Rewriting each item below raises its own list-change events; the lock stops that
            // from looping back into this method.
            if (this.updateLock) return;

            try
            {
                this.updateLock = true;
                foreach (var item in this.Items)
                {
                    // Assigning the value to itself runs the setter, so each item recomputes and
                    // notifies against the new list totals.
                    item.AnimalQty = item.AnimalQty;
                    item.NotifyPropertyChanged("Available");
                    item.NotifyPropertyChanged("Original");
                }
            }
            finally
            {
                // Released in finally so an exception during the refresh cannot leave updates
                // blocked for good.
                this.updateLock = false;
            }
        }
    }
}
