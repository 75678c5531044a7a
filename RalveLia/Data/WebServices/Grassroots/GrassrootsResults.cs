/*
 * Plain result types for a send to Grassroots. Each error says whether it is only a warning and
 * names the eartag. Errors and Exception start null until they are set.
 */
using System;
using System.Collections.Generic;

namespace RalveLia.Data.WebServices.Grassroots {
	public class GrassrootsError {
		public bool IsWarning { get; set; }
		public string Eartag { get; set; } = string.Empty;
		public string Message { get; set; } = string.Empty;
	}

	public class GrassrootsSendResult {
		public bool Success { get; set; }
		public List<GrassrootsError> Errors { get; set; }
		public Exception Exception { get; set; }
	}
}
