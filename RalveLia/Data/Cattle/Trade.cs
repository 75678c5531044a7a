/*
 * Records one animal's trade movement: date, from and to, direction, haulier, reference, price and
 * notes. It uses the same change tracking and DataReader/Parameters pattern as other animal-linked
 * items and persists through TradeFactory. Each CreateTradeToScotMoves overload copies a purchase
 * or a sale into a new Trade, saves it, then saves an SmTrade built from it. The SmTrade gets
 * application type 1000 for a purchase and 1001 for a sale.
 */
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using System;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Cattle
{
	public class Trade : AnimalBase
	{
		/// <summary>MovementDirection of a trade: a sale goes off (0), a purchase comes on (1).</summary>
		public static class DirectionTypes
		{
			public const int Off = 0;
			public const int On = 1;
		}

		#region [ ~ ] Constructors [ ~ ]

		public Trade()
		{
			Animal = new Animal();

			// -1 is the key until PrimaryKey is assigned or a row is loaded.
			tradeId = -1;
			movementDate = Constants.BLANK_DATE;
			tradeNotes = string.Empty;
			// These -1 values and the direction 1 match the column defaults TradeFactory declares.
			movedFrom = -1;
			movedTo = -1;
			movementDirection = 1;
			haulier = -1;
			haulierRegNo = string.Empty;
			tradeReference = string.Empty;
			tradePrice = 0m;
		}

		#endregion

		#region [ ~ ] Fields [ ~ ]

		protected int tradeId;
		protected DateTime movementDate;
		protected string tradeNotes;
		protected int movedFrom;
		protected int movedTo;
		protected int movementDirection;
		protected int haulier;
		protected string haulierRegNo;
		protected string tradeReference;
		protected decimal tradePrice;

		#endregion

		#region [ ~ ] Properties [ ~ ]

		public override int PrimaryKey
		{
			get { return tradeId; }
			set { tradeId = value; }
		}

		public int TradeId => tradeId;

		public DateTime MovementDate
		{
			get { return movementDate; }
			set
			{
				if (movementDate == value) return;
				movementDate = value; dirty = true;
			}
		}

		public string TradeNotes
		{
			get { return tradeNotes; }
			set
			{
				if (tradeNotes == value) return;
				tradeNotes = value; dirty = true;
			}
		}

		public int MovedFrom
		{
			get { return movedFrom; }
			set
			{
				if (movedFrom == value) return;
				movedFrom = value; dirty = true;
			}
		}

		public int MovedTo
		{
			get { return movedTo; }
			set
			{
				if (movedTo == value) return;
				movedTo = value; dirty = true;
			}
		}

		public int MovementDirection
		{
			get { return movementDirection; }
			set
			{
				if (movementDirection == value) return;
				movementDirection = value; dirty = true;
			}
		}

		public int Haulier
		{
			get { return haulier; }
			set
			{
				if (haulier == value) return;
				haulier = value; dirty = true;
			}
		}

		public string HaulierRegNo
		{
			get { return haulierRegNo; }
			set
			{
				if (haulierRegNo == value) return;
				haulierRegNo = value; dirty = true;
			}
		}

		public string TradeReference
		{
			get { return tradeReference; }
			set
			{
				if (tradeReference == value) return;
				tradeReference = value; dirty = true;
			}
		}

		public decimal TradePrice
		{
			get { return tradePrice; }
			set
			{
				if (tradePrice == value) return;
				tradePrice = value; dirty = true;
			}
		}

		#endregion

		#region [ Interface : IDatabaseItem ]

		protected override void DbInsert() => new TradeFactory().DbInsert(this, Parameters, true);

		protected override void DbUpdate() => new TradeFactory().DbUpdate(this, Parameters);

		protected override void DbDelete() => new TradeFactory().DbDelete(this);

		/// <summary>
		/// Animal columns are read first, then the trade columns are assigned directly to fields.
		/// Every column, including the string ones, must be non-null for the casts to succeed.
		/// </summary>
		public override void DataReader(DbDataReader reader)
		{
			Animal.DataReader(reader, Concurrency);
			tradeId = (int)reader["TradeId"];
			movementDate = (DateTime)reader["MovementDate"];
			tradeNotes = (string)reader["TradeNotes"];
			movedFrom = (int)reader["MovedFrom"];
			movedTo = (int)reader["MovedTo"];
			movementDirection = (int)reader["MovementDirection"];
			haulier = (int)reader["Haulier"];
			haulierRegNo = (string)reader["HaulierRegNo"];
			tradeReference = (string)reader["TradeReference"];
			tradePrice = (decimal)reader["TradePrice"];

			AcceptChanges();
		}

		private void Parameters(DbCommand cmd)
		{
			// The foreign key is taken from the linked Animal's AnimalId. TradeId is not bound.
			cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = Animal.AnimalId;
			cmd.AddParameter("@MovementDate", DbType.DateTime).Value = movementDate;
			cmd.AddParameter("@TradeNotes", DbType.String).Value = tradeNotes;
			cmd.AddParameter("@MovedFrom", DbType.Int32).Value = movedFrom;
			cmd.AddParameter("@MovedTo", DbType.Int32).Value = movedTo;
			cmd.AddParameter("@MovementDirection", DbType.Int32).Value = movementDirection;
			cmd.AddParameter("@Haulier", DbType.Int32).Value = haulier;
			cmd.AddParameter("@HaulierRegNo", DbType.String).Value = haulierRegNo;
			cmd.AddParameter("@TradeReference", DbType.String).Value = tradeReference;
			cmd.AddParameter("@TradePrice", DbType.Decimal).Value = tradePrice;
		}

		#endregion

		#region [ ~ ] SmPurchase from Scot Moves [ ~ ]

		public static Trade CreateTradeToScotMoves(Purchase purchase)
		{
			// The initializer goes through the setters, so the new trade is dirty. It replaces the
			// constructor's empty Animal with the purchase's animal. Direction 1 equals
			// DirectionTypes.On.
			var trade = new Trade
			{
				Animal = purchase.Animal,
				MovementDate = purchase.MovementDate,
				MovedFrom = purchase.MovedFrom,
				MovedTo = purchase.MovedTo,
				MovementDirection = 1,
				Haulier = purchase.Haulier,
				HaulierRegNo = purchase.HaulierRegNo,
				TradeReference = purchase.SaleReference,
				TradePrice = purchase.Price
			};
			// The trade is saved before the SmTrade is built from it. If this Update throws, no
			// SmTrade is created.
			trade.Update();

			var smPurchase = new SmTrade(trade) { ApplicationType = 1000 };
			smPurchase.Update();

			return trade;
		}

		public static Trade CreateTradeToScotMoves(Sale sale)
		{
			// Mirrors the purchase overload, with direction 0 (DirectionTypes.Off) and application
			// type 1001.
			var trade = new Trade
			{
				Animal = sale.Animal,
				MovementDate = sale.MovementDate,
				MovedFrom = sale.MovedFrom,
				MovedTo = sale.MovedTo,
				MovementDirection = 0,
				Haulier = sale.Haulier,
				HaulierRegNo = sale.HaulierRegNo,
				TradeReference = sale.SaleReference,
				TradePrice = sale.Price
			};
			trade.Update();

			var smPurchase = new SmTrade(trade) { ApplicationType = 1001 };
			smPurchase.Update();

			return trade;
		}

		#endregion

		/// <summary>
		/// A null argument changes nothing. Empty notes are replaced by the argument; otherwise a
		/// newline joins them, so "A" then "B" gives "A", newline, "B". Assigning through
		/// TradeNotes marks the trade dirty when the text changes.
		/// </summary>
		public void AppendNotes(string toAppend)
		{
			if (toAppend == null) return;
			if (tradeNotes.Empty()) TradeNotes = toAppend;
			else TradeNotes = TradeNotes + Environment.NewLine + toAppend;
		}
	}
}
