using System;
using System.Collections.Generic;
using ValraLin.Data;
using ValraLin.Data.Hardware.TruTest.Xrs2;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
	/// <summary>
	/// Looks up the cell values of a reader data line by column header name.
	/// </summary>
	public class XrsValueFinder
	{
		//==============================================================
		#region [Member Fields]

		/// <summary>The session data holding the column headers.</summary>
		private readonly XrsSessionData session;
		/// <summary>The cells of the current data line.</summary>
		private readonly string[] cells;
		/// <summary>Indicates the data line starts with a record number cell.</summary>
		private readonly bool hasRecordNumber;
		/// <summary>The reader's custom fields; a cell of one holds the number of its chosen text.</summary>
		private readonly List<XrsCustomField> customFields;

		#endregion [Member Fields]
		//==============================================================
		#region [Constructor]

		public XrsValueFinder(XrsSessionData session, string[] cells, bool hasRecordNumber)
		{
			this.session = session;
			this.cells = cells;
			this.hasRecordNumber = hasRecordNumber;
		}

		public XrsValueFinder(XrsSessionData session, string[] cells, bool hasRecordNumber, List<XrsCustomField> customFields)
			: this(session, cells, hasRecordNumber)
		{
			this.customFields = customFields;
		}

		#endregion [Constructor]
		//==============================================================
		#region [Public Methods]

		/// <summary>
		/// Returns the value of the first named column found in the headers, or an empty string.
		/// </summary>
		public string GetValue(params string[] columnNames)
		{
			foreach (var columnName in columnNames)
			{
				// Empty names are skipped, so callers can pass an optional second column name that
				// has not been configured.
				if (columnName.Empty())
					continue;

				// Header names match case-insensitively, and only the first matching header
				// counts.
				var index = session.Headers.FindIndex(item => item.Equals(columnName, StringComparison.OrdinalIgnoreCase));
				if (index != -1)
				{
					var value = cells[index + (hasRecordNumber ? 1 : 0)];
					var field = customFields?.Find(item => columnName.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
					return field != null && int.TryParse(value, out var number) && field.Values.Exists(item => item.Item1 == number)
						? field.Values.Find(item => item.Item1 == number).Item2
						: value;
				}
			}

			// An empty string means none of the named columns exist, and the parse methods turn
			// that into their defaults.
			return string.Empty;
		}

		#endregion [Public Methods]
	}
}
