/*
 * Converts between 1-based column numbers and spreadsheet column letters in base 26 with no zero
 * digit.
 */
using System;

namespace ValraLin.Data.Microsoft.Excel
{
	public static class Converter
	{
		public static string ExcelColumnFromNumber(int column)
		{
			string columnString = "";
			decimal columnNumber = column;

			while (columnNumber > 0)
			{
				// For 28, (28-1)%26 = 1 gives 'B' and leaves (28-2)/26 = 1, which then gives 'A',
				// so the result is "AB". Zero or negative input returns "".
				decimal currentLetterNumber = (columnNumber - 1) % 26;
				columnString = ((char)(currentLetterNumber + 65)).ToString() + columnString;
				columnNumber = (columnNumber - (currentLetterNumber + 1)) / 26;
			}

			return columnString;
		}

		public static int NumberFromExcelColumn(string column)
		{
			int retVal = 0;

			var col = column.ToUpper();

			for (int iChar = col.Length - 1; iChar >= 0; iChar--)
			{
				char colPiece = col[iChar];
				int colNum = colPiece - 64;
				retVal = retVal + colNum * (int)Math.Pow(26, col.Length - (iChar + 1));
			}

			return retVal;
		}
	}
}
