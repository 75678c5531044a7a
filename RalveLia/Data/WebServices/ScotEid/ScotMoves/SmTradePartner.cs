using System.Data;
using System.Data.Common;
using RalveLia.Data.Contacts;
using ValraLin.Data;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves
{
    /// <summary>
    /// A location whose movements are reported as trades with a ScotMoves trade partner; the grid
    /// shows the joined location's name and holding numbers.
    /// </summary>
    public class SmTradePartner : DataItem
    {
        protected int tradePartnerId;
        protected Location location;

        public SmTradePartner()
        {
            tradePartnerId = -1;
            location = new Location();
        }

        public override int PrimaryKey { get { return tradePartnerId; } set { tradePartnerId = value; } }
        public int TradePartnerId { get { return tradePartnerId; } }
        public Location Location { get { return location; } set { if (location == value) { return; } location = value; dirty = true; } }
        public string LocationName { get { return location.LocationName; } }
        public string HoldingNumber { get { return location.HoldingNumber; } }
        public string BusinessCph { get { return location.BusinessCph; } }

        protected override void DbInsert()
        {
            new SmTradePartnerFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new SmTradePartnerFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new SmTradePartnerFactory().DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            tradePartnerId = (int)reader["TradePartnerId"];
            location.DataReader(reader);
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkLocationId", DbType.Int32).Value = location.LocationId;
        }
    }
}
