/*
 * Carries out remote instructions given as one semicolon-separated string. Each entry triggers a
 * backup, a count of NVZ records, or a change to the application's update or portal flag. The
 * backup and count paths end in PostFeedback, which sends one feedback record using the stored
 * credentials.
 */
using RalveLia.Data;
using RalveLia.Data.Membership;
using ValraLin.Data;
using ValraLin.Data.Cryptology;
using ValraLin.Data.Net;
using System;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Net;

using RalveLia.Data.FarmServices;
using RalveLia.Data.Common;
using RalveLia.Data.Db;
using RalveLia.Data.Business;
using ValraLin;
using ValraLin.Data.Db;
using System.Collections.Generic;
using RalveLia.Common.DataSecurity;
using ValraLin.Backup;
using static RalveLia.Data.Settings;
using ValraLin.Data.Binding;

namespace RalveLia.Common.Membership
{
	public static class FeedbackManager
	{

		/// <summary>
		/// Entries are upper-cased but not trimmed, and unknown or empty entries are skipped; the
		/// method always returns true. For example, "backup db;freeze_version" runs a database-only
		/// backup and then turns updates off.
		/// </summary>
		public static bool CheckInstructions(string instructions)
		{

			List<string> instructionList = instructions.Split(';').ToList();

			// Loop through individual instructions
			foreach (string instruction in instructionList)
			{

				if (instruction.ToUpper().StartsWith("NVZ_COUNT"))
				{
					RunNvzCount(instruction);
					continue;
				}

				if (instruction.ToUpper().StartsWith("BACKUP"))
				{
					RunBackUp(instruction);
					continue;
				}

				switch (instruction.ToUpper())
				{
					case "FREEZE_VERSION":
						RunFreezeVersion(false);
						continue;
					case "UNFREEZE_VERSION":
						RunFreezeVersion(true);
						continue;
					case "BLOCK_VERSION":
						RunBlockPortal(false);
						continue;
					case "UNBLOCK_VERSION":
						RunBlockPortal(true);
						continue;
					default:
						continue;
				}
			}

			return true;
		}

		public static bool SystemChecks()
		{

			CultureInfo culture = CultureInfo.CurrentCulture;

			return true;
		}

		/// <summary>
		/// Every entry starting with BACKUP arrives here. Only the exact texts BACKUP ALL and
		/// BACKUP DB pick their own file sets; anything else uses the default set. If the upload
		/// throws, no feedback is posted.
		/// </summary>
		private static void RunBackUp(string instructions)
		{

			string fileName;
			switch (instructions.ToUpper())
			{
				case "BACKUP ALL":
					fileName = ValraLin.Backup.Tools.Backup(Controller.BackupAllFiles(), _ => { });
					break;
				case "BACKUP DB":
					fileName = ValraLin.Backup.Tools.Backup(Controller.BackupDbOnlyFiles(), _ => { });
					break;
				default:
					fileName = ValraLin.Backup.Tools.Backup(Controller.BackupFiles(), _ => { });
					break;
			}

			// Send backup to remote server...
			FtpSettings ftp = Data.Settings.Backup.FtpSettings;
			using (WebClient client = new WebClient())
			{
				client.Credentials = new NetworkCredential(ftp.Username, ftp.Password);
				client.UploadFile(@"ftp://backup.example/httpdocs/App_Data/backup/incoming/" + ValraLin.Backup.Tools.CreateWebname(), "STOR", fileName);
			}
			PostFeedback(3, "Backup Complete - " + instructions + " - " + UserProfile.Instance.Name, true);
		}

		private static void RunNvzCount(string instructions)
		{
			int count = 0;
			DateTime requestDate;
			// Skips ten characters, the NVZ_COUNT prefix plus one separator, and reads the rest as
			// an eight-digit yyyyMMdd date. If the date cannot be parsed, the method returns
			// without posting any feedback.
			if (!DateTime.TryParseExact(instructions.Substring(10).Trim(), "yyyyMMdd", new CultureInfo("en-GB"), DateTimeStyles.None, out requestDate)) return;

			// Count number of nvz customers updated since the requested date...
			string[] dbFiles = Directory.GetFiles(Data.Settings.Application.DataDirectory, "*.mdb");
			foreach (string file in dbFiles)
			{

				// Each .mdb file is opened as a stand-alone profile named after the file. It
				// counts only if its last NVZ record is set and falls on or after the requested
				// date.
				Identity identity = Identity.Load(new DbProfile(Path.GetFileNameWithoutExtension(file), RalveLia.Data.Enums.DbType.StandAlone));
				if (identity.LastNvzRecord == Constants.BLANK_DATE || identity.LastNvzRecord < requestDate) continue;
				count++;
			}

			PostFeedback(1, count.ToString(), true);
		}

		/// <summary>
		/// False, from FREEZE_VERSION, stops updates; the change is saved at once.
		/// </summary>
		private static void RunFreezeVersion(bool allowUpdate)
		{
			Application.AllowUpdate = allowUpdate;
			Application.Save();
		}

		private static void RunBlockPortal(bool allowPortal)
		{
			Application.AllowPortal = allowPortal;
			Application.Save();
		}

		/// <summary>
		/// Type 1 carries an NVZ count and type 3 a backup notice. The credentials are read and
		/// disposed before the call, and the password is sent through MD5.Encrypt.
		/// </summary>
		private static void PostFeedback(int feedbackType, string feedbackData, bool clearInstructions)
		{
			FmUser user = new FmUser();

			using (Credentials credentials = Credentials.Load())
			{
				user.Username = credentials.Username;
				user.Password = MD5.Encrypt(credentials.Password);
			}

			FmFeedback feedback = new FmFeedback
			{
				FeedbackType = feedbackType,
				FeedbackData = feedbackData,
				ClearInstructions = clearInstructions,
			};

			using (BeldaVioClient client = new BeldaVioClient())
			{
				string result;
				client.AddFeedback(user, feedback, out result);
			}
		}

	}
}
