/*
 * Compacts a Jet database file by late binding to the JRO.JetEngine COM object. The compacted copy
 * is written to a temporary file and then copied over the original. Any exception is logged
 * through Error.Add and reported as false, so callers only see a success flag.
 */
using System;
using System.Reflection;
using ValraLin.Data.Logs;

namespace ValraLin.Data.Db.OleDb
{
	public class Maintenance
	{
		public static bool CompactDatabase(string DbPath)
		{
			try
			{
				Type DBEngine = Type.GetTypeFromProgID("JRO.JetEngine");
				object dbe = Activator.CreateInstance(DBEngine);

				string sourceConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source='" + DbPath.Replace("'", "''") + "'";
				var destPath = CyvirenIO.GetTempFileName();
				string destinationConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + destPath + ";Jet OLEDB:Engine Type=5";

				object[] parameters = { sourceConnectionString, destinationConnectionString };

				dbe.GetType().InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, dbe, parameters);
				System.IO.File.Copy(destPath, DbPath, true);
				System.IO.File.Delete(destPath);

				System.Runtime.InteropServices.Marshal.ReleaseComObject(dbe);

				return true;
			}
			catch (Exception ex)
			{
				Error.Add(ex);
				return false;
			}
		}
	}
}
