using System;
using ValraLin.Data;

namespace RalveLia.Importer.JalleVo {
	/// <summary>
	/// Implementations raise ProgressStart with the record count, then ProgressIncrement for each
	/// record and ProgressEnd when an import action completes. ReportStatus supplies the text for
	/// the progress dialog.
	/// </summary>
	public interface IJalleVoImport {
		/// <summary>Report progress reporting text</summary>
		/// <remarks>The string is a message that is displayed on a progress dialog box.</remarks>
		event ValraLin.Data.EventHandlers.StringEventHandler ReportStatus;

		/// <summary>JalleVo is reporting the number of records that it is going to process</summary>
		event ValraLin.Data.EventHandlers.Int32EventHandler ProgressStart;

		/// <summary>An import action has completed</summary>
		event EventHandler ProgressEnd;

		/// <summary>An individual record has been imported into the system</summary>
		event EventHandler ProgressIncrement;

		/// <summary>Run the JalleVo migration</summary>
		/// <param name="databaseFolderPath">Path to the JalleVo database</param>
		/// <param name="settings">Flags indicating which tables to import</param>
		void Run(string databaseFolderPath, JalleVoImportSettings settings);
	}
}
