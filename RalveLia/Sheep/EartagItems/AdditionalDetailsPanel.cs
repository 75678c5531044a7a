/*
 * Builds a panel of extra inputs for an event lazily: the first call to HasInputs adds the
 * sub-panels that event type needs under the "Additional Details" header, and the read-only
 * properties then read their values back. Only Purchase adds rows (price, then lot number). Other
 * types leave the contents empty.
 */
using RalveLia.Common.Components;
using RalveLia.Sheep.EartagItems.AdditionalControls;
using ValraLin;
using System.Windows.Forms;
using EventType = RalveLia.Data.Sheep.Enums.EventType;

namespace RalveLia.Sheep.EartagItems
{
    public partial class AdditionalDetailsPanel : UserControl
    {
        private PricePanel pnlPrice;
        private LotNumberPanel pnlLotNumber;
        private EwesPanel pnlEwes;

        /// <summary>
        /// Set once by the first HasInputs call, so any later call, even with another event type,
        /// keeps the layout built for the first one.
        /// </summary>
        public bool IsPrepared { get; private set; }
        
        /// <summary>
        /// Falls back to 0 when no price row was created, and PricePer to 1, so callers get usable
        /// values for events without a price.
        /// </summary>
        public decimal Price => pnlPrice?.Price ?? 0;
        public int PricePer => pnlPrice?.PricePer ?? 1;

        public string LotNumber => pnlLotNumber?.LotNumber ?? string.Empty;

        public AdditionalDetailsPanel()
        {
            InitializeComponent();
        }

        public bool HasInputs(int eventType)
        {
            // Layout is suspended while rows are added so the padding and docking are applied in
            // one pass on ResumeLayout(true).
            if (!IsPrepared)
            {
                pnlContents.ClientArea.SuspendLayout();
                pnlContents.ClientArea.Padding = new Padding(0, 8, 0, 0);

                switch (eventType)
                {
                    case EventType.Purchase:
                        CreatePrice();
                        CreateLotNumber();
                        // Shrinks the control from its designed 178 pixels so the header and the
                        // two rows fit.
                        Height = 88;
                        break;
                }
                pnlContents.ClientArea.ResumeLayout(true);
                IsPrepared = true;
            }

            // The answer depends only on the type passed now, not on what was built earlier.
            switch (eventType)
            {
                case EventType.Purchase:
                    return true;
            }
            return false;
        }

        private void CreatePrice()
        {
            pnlPrice = new PricePanel();
            pnlContents.ClientArea.Controls.Add(pnlPrice);
            // With Dock Top, BringToFront makes each new row dock below the rows added before it,
            // so the price row appears above the lot number.
            pnlPrice.Dock = DockStyle.Top;
            pnlPrice.BringToFront();
        }

        private void CreateLotNumber()
        {
            pnlLotNumber = new LotNumberPanel();
            pnlContents.ClientArea.Controls.Add(pnlLotNumber);
            pnlLotNumber.Dock = DockStyle.Top;
            pnlLotNumber.BringToFront();
        }
        private void CreateEwes()
        {
            pnlEwes = new EwesPanel();
            pnlContents.ClientArea.Controls.Add(pnlEwes);
            pnlEwes.Dock = DockStyle.Top;
            pnlEwes.BringToFront();
        }

    }
}
