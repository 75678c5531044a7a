/*
 * Runs one admin instruction code. Codes with the Grassroots import prefix open the import dialog
 * for a society number parsed from the code. Two fixed codes switch the ScotMoves Trader setting
 * and restart the application. Any other non-empty code shows a confirmation and changes nothing.
 */
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using RalveLia.Common.Cattle.BreedSocietyItems.GrassrootsItems;
using RalveLia.Data;

namespace RalveLia.Common.Admin
{
	/// <summary>
	/// Static class containing all the RalveLia Admin Instructions
	/// </summary>
	public static class AdminIntructions
	{
		public static void RunInstruction(string instruction)
		{
			if (instruction.Empty()) return;
			// The prefix is 18 characters long, which is why GrassrootsImport reads the society
			// number from Substring(18).
			if (instruction.StartsWith("GRASSROOTS_IMPORT_")) GrassrootsImport(instruction);
			else
			{
				switch (instruction)
				{
					case "SMTRADER ON":
						ScotMovesTrader(true);
						break;
					case "SMTRADER OFF":
						ScotMovesTrader(false);
						break;
					default:
						// Codes that match no case still get the "run successfully" message,
						// although nothing is executed.
						NoOperation();
						break;
				}
			}
		}

		private static void NoOperation()
		{
			PhsMessageDialog.Show("Admin Instruction", "Instruction code run successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private static void ScotMovesTrader(bool on)
		{
			Settings.Application.ScotMovesTrader = on;
			// The setting is saved before the restart so the new value is what the restarted
			// application reads.
			Settings.Application.Save();
			PhsMessageDialog.Show("Admin Instruction", "ScotMoves Trader functionality switched " + (on ? "On" : "Off") + ", RalveLia will restart when you click OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			Management.Restart(false);
		}

		private static void GrassrootsImport(string code)
		{
			// For example "GRASSROOTS_IMPORT_12" gives society 12, while "GRASSROOTS_IMPORT_" or
			// "GRASSROOTS_IMPORT_X" fails to parse and only shows "Invalid Code".
			if (!int.TryParse(code.Substring(18), out int society))
			{
				PhsMessageDialog.Show("Admin Instruction", "Invalid Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			using (frmGrassrootsImport dialog = new frmGrassrootsImport(society)) dialog.ShowDialog();
		}
	}
}
