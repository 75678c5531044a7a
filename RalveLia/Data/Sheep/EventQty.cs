using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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

    /// <summary>
    /// Head counts against the flock: Start is the count before the event, Offset the quantity
    /// of the events being edited (counted back in only when UseOffset is set) and Change the
    /// quantity being entered.
    /// </summary>
    public class Availability
    {
        public int Start { get; set; }
        public int Offset { get; set; }
        public bool UseOffset { get; set; } = true;
        public int Change { get; set; }
    }

    /// <summary>
    /// One sheep type's row in a quantity grid. Multiplier is 1 for events that add sheep and -1
    /// for those that take them away. PriceShare 1 means Price is the total, 0 per animal.
    /// </summary>
    public class EventQty : INotifyPropertyChanged
    {
        private int animalQty;

        public EventQty(SheepType sheepType, int multiplier)
        {
            TypeId = sheepType.TypeId;
            TypeName = sheepType.TypeName;
            Multiplier = multiplier;
        }

        public EventQty(SheepType sheepType, int multiplier, decimal price, bool priceTotal, string lotNumber) : this(sheepType, multiplier)
        {
            Price = price;
            PriceShare = priceTotal ? 1 : 0;
            LotNumber = lotNumber;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Asks the owning list for the total of this type across its rows.
        /// </summary>
        public event EventQtyListCountRequestHandler CountRequest;

        public int EventId { get; set; } = -1;
        public int TypeId { get; }
        public string TypeName { get; }
        public int Multiplier { get; }

        /// <summary>
        /// Setting it refreshes Available.Change with the list total for the type, or this row's
        /// quantity when the row is in no list.
        /// </summary>
        public int AnimalQty
        {
            get { return animalQty; }
            set
            {
                animalQty = value;
                Available.Change = CountRequest?.Invoke(this, new EventQtyListCountRequestArgs { SheepTypeId = TypeId }) ?? value;
                NotifyPropertyChanged();
            }
        }

        public Availability Available { get; set; } = new Availability();
        public Availability Original { get; set; } = new Availability();
        public decimal Price { get; set; }
        public int PriceShare { get; set; }
        public string LotNumber { get; set; } = string.Empty;
        public int Breeders { get; set; }

        public decimal TotalPrice => PriceShare == 1 ? Price : Price * AnimalQty;

        /// <summary>
        /// Saved sale and purchase events hold the total price.
        /// </summary>
        public void PopulateSpecificsFromEvent(Event evnt)
        {
            if (evnt is Sale sale)
            {
                Price = sale.Price;
                LotNumber = sale.LotNumber;
                PriceShare = 1;
            }
            else if (evnt is Purchase purchase)
            {
                Price = purchase.Price;
                LotNumber = purchase.LotNumber;
                PriceShare = 1;
            }
        }

        public void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
