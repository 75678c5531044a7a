/*
 * Builds the per-user folder tree for ScotEid request and reply files under the configured ScotEid
 * directory, creating folders on demand. Every property is computed on each read: ScotEidUser
 * appends the current profile id to ScotEidMaster, and ScotEidSubFolder appends a relative path to
 * that, creating any missing folder before returning. Callers therefore always get an existing
 * directory, but each read touches the file system.
 */
using RalveLia.Data.Db.Farm;
using System.IO;

namespace RalveLia.Data.WebServices.ScotEid
{
	public class ScotEidIO
	{
		public static string ScotEidMaster
		{
			get
			{
				return Settings.Application.ScotEidDirectory;
			}
		}

		public static string ScotEidUser
		{
			get
			{
				// The profile id is read at call time, so switching profile gives a different
				// folder; the folder is created if absent.
				var path = Path.Combine(ScotEidMaster, Globals.Profile.Id);
				if (Directory.Exists(path) == false)
					Directory.CreateDirectory(path);
				return path;
			}
		}

		// ******************************
		// *                            *
		// *  Calving                   *
		// *                            *
		// ******************************
		public static string ScotEidCalvingCreateRequest => ScotEidSubFolder(@"Calving\Create\Request");
		public static string ScotEidCalvingCreateReply => ScotEidSubFolder(@"Calving\Create\Reply");
		public static string ScotEidCalvingGetRequest => ScotEidSubFolder(@"Calving\Get\Request");
		public static string ScotEidCalvingGetReply => ScotEidSubFolder(@"Calving\Get\Reply");
		public static string ScotEidCalvingDeleteRequest => ScotEidSubFolder(@"Calving\Delete\Request");
		public static string ScotEidCalvingDeleteReply => ScotEidSubFolder(@"Calving\Delete\Reply");

		// ******************************
		// *                            *
		// *  Weight                    *
		// *                            *
		// ******************************
		public static string ScotEidWeightCreateRequest => ScotEidSubFolder(@"Weight\Create\Request");
		public static string ScotEidWeightCreateReply => ScotEidSubFolder(@"Weight\Create\Reply");
		public static string ScotEidWeightGetRequest => ScotEidSubFolder(@"Weight\Get\Request");
		public static string ScotEidWeightGetReply => ScotEidSubFolder(@"Weight\Get\Reply");
		public static string ScotEidWeightDeleteRequest => ScotEidSubFolder(@"Weight\Delete\Request");
		public static string ScotEidWeightDeleteReply => ScotEidSubFolder(@"Weight\Delete\Reply");

		// ******************************
		// *                            *
		// *  Disposal                  *
		// *                            *
		// ******************************
		public static string ScotEidDisposalCreateRequest => ScotEidSubFolder(@"Disposal\Create\Request");
		public static string ScotEidDisposalCreateReply => ScotEidSubFolder(@"Disposal\Create\Reply");
		public static string ScotEidDisposalGetRequest => ScotEidSubFolder(@"Disposal\Get\Request");
		public static string ScotEidDisposalGetReply => ScotEidSubFolder(@"Disposal\Get\Reply");
		public static string ScotEidDisposalDeleteRequest => ScotEidSubFolder(@"Disposal\Delete\Request");
		public static string ScotEidDisposalDeleteReply => ScotEidSubFolder(@"Disposal\Delete\Reply");

		// ******************************
		// *                            *
		// *  Movements (SM)            *
		// *                            *
		// ******************************
		public static string ScotEidSmMovementCreateRequest => ScotEidSubFolder(@"Sm\Movement\Create\Request");
		public static string ScotEidSmMovementCreateReply => ScotEidSubFolder(@"Sm\Movement\Create\Reply");

		/// <summary>
		/// Directory.CreateDirectory also builds any missing parents, so a nested path like
		/// Sm\Movement\Create\Reply is made in one call.
		/// </summary>
		static string ScotEidSubFolder(string subFolder)
		{
			var path = Path.Combine(ScotEidUser, subFolder);
			if (Directory.Exists(path) == false)
				Directory.CreateDirectory(path);
			return path;
		}
	}
}
