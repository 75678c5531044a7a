/*
 * Maps SbcsClaim to the CattleSbcsClaim table. It names the table, key and columns that the base
 * factory reads and writes, loads every claim, and creates the table schema. Each thread builds
 * its own factory instance on first use and reuses it for the static calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using RalveLia.Data.Db.Farm;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data.Cattle
{
	// ----------------------------------------------------------------------------------------------------------------
	/// <summary>
	/// Factory class to manange access to the SbcsClaim type
	/// </summary>
	public class SbcsClaimFactory : DataFactory<SbcsClaim>
	{
		/// Thread Static factory - variable
		[ThreadStatic] private static SbcsClaimFactory _factory;
		/// <summary>
		/// A [ThreadStatic] field starts null on every thread, so the instance is created on first
		/// use in each thread rather than by a field initializer.
		/// </summary>
		private static SbcsClaimFactory factory => _factory ?? (_factory = new SbcsClaimFactory());


		public override PhsConnection DatabaseConnection => Connection.DbConnection;


		public static BatchableList<SbcsClaim> LoadAll() => factory.LoadAllItems();


		//----- -----------------------------------------------------------------------------------------------------


		// Database layout

		public override string[] DbSelectColumns => new[] {DbKeyColumn}.Union(DbModifyColumns).ToArray();

		/// <summary>
		/// These names must match the columns created below and the @ parameters in
		/// SbcsClaim.Parameters. The select list puts ClaimId ahead of them, giving ClaimId,
		/// DateCreated, Eartags, Holdings, Group.
		/// </summary>
		public override string[]
			DbModifyColumns => new[] { "DateCreated", "Eartags", "Holdings", "Group" };

		public override string DbTableName => "CattleSbcsClaim";
		public override string DbKeyColumn => "ClaimId";


		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
			{ PhsDbColumn.CreateAutoIncrement("ClaimId", true),
				PhsDbColumn.CreateDateTime("DateCreated"),
				PhsDbColumn.CreateText("Eartags", string.Empty),
                PhsDbColumn.CreateText("Holdings", string.Empty),
				PhsDbColumn.CreateInt32("Group", -1) } );
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
		}
	}
}
