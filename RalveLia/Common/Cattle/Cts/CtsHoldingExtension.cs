using RalveLia.Data.Contacts;

namespace RalveLia.Common.Cattle.Cts
{
    /// <summary>
    /// A holding as a row of the CTS holdings grid: its number and name, and the id of the CTS
    /// credentials it uses (-1 for none). Save writes the holding.
    /// </summary>
    internal class CtsHoldingExtension
    {
        private readonly Holding holding;

        public CtsHoldingExtension(Holding holding)
        {
            this.holding = holding;
        }

        public string HoldingNumber => holding.FormattedHoldingNumber;

        public string HoldingName => holding.HoldingName;

        public int Credentials
        {
            get => holding.CtwsCredentials;
            set => holding.CtwsCredentials = value;
        }

        public void Save()
        {
            holding.Update();
        }
    }
}
