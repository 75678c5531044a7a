/*
 * Holds a sale event, a Transport that moves animals off, with a price, a lot number, an export
 * flag and a sale reference. Setters flag the object dirty only on a real change. Inserts and
 * updates first write the transport and event rows through the base class, then the SheepSale row
 * through SaleFactory. Parameters supplies values named after the table's columns.
 */
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    public class Sale : Transport
    {
        private decimal price;

        private string lotNumber;

        private bool exported;

        private string saleReference;

        public Sale()
        {
            eventType = Enums.EventType.Sale;

            // Sales are outgoing, so the direction is fixed here as the int value of
            // MovementDirection.Off.
            movementDirection = (int)Enums.MovementDirection.Off;

            price = 0M;

            lotNumber = string.Empty;

            exported = false;

            saleReference = string.Empty;
        }

        public decimal Price
        {
            get { return price; }

            set
            {
                if (price == value)
                {
                    return;
                }

                price = value;

                dirty = true;
            }
        }

        public string LotNumber
        {
            get { return lotNumber; }

            set
            {
                if (lotNumber == value)
                {
                    return;
                }

                lotNumber = value;

                dirty = true;
            }
        }

        public bool Exported
        {
            get { return exported; }

            set
            {
                if (exported == value)
                {
                    return;
                }

                exported = value;

                dirty = true;
            }
        }

        public string SaleReference
        {
            get { return saleReference; }

            set
            {
                if (saleReference == value)
                {
                    return;
                }

                saleReference = value;

                dirty = true;
            }
        }

        /// <summary>
        /// Price holds the figure for the whole sale, so this divides it by qty and rounds to two
        /// places, with midpoints rounded away from zero. For example, a price of 10.05 over a qty
        /// of 2 gives 5.025, which becomes 5.03. A qty of zero makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        public decimal PricePerAnimal
        {
            get { return decimal.Round(price / qty, 2, System.MidpointRounding.AwayFromZero); }
        }

        protected override void DbInsert()
        {
            SaleFactory factory = new SaleFactory();

            // The base insert runs first, so the SheepTransport row that
            // SheepSale_SheepTransport_FK points to already exists when the SheepSale row is
            // written.
            base.DbInsert();

            factory.DbInsert(this, Parameters, false);
        }

        protected override void DbUpdate()
        {
            SaleFactory factory = new SaleFactory();

            base.DbUpdate();

            factory.DbUpdate(this, Parameters);
        }

        public override void DataReader(DbDataReader reader)
        {
            base.DataReader(reader);

            price = (decimal)reader["Price"];

            lotNumber = (string)reader["LotNumber"];

            // Each column is cast directly, so a DBNull in any of them throws
            // InvalidCastException; the schema gives all four columns defaults.
            exported = (bool) reader["Exported"];

            saleReference = (string)reader["SaleReference"];
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkEventId", System.Data.DbType.Int32).Value = eventId;

            cmd.AddParameter("@Price", System.Data.DbType.Decimal).Value = price;

            cmd.AddParameter("@LotNumber", System.Data.DbType.String).Value = lotNumber;

            cmd.AddParameter("@Exported", System.Data.DbType.Boolean).Value = exported;

            cmd.AddParameter("@SaleReference", System.Data.DbType.String).Value = saleReference;
        }
    }
}
