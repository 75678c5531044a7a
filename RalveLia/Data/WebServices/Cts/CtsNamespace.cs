/*
 * Holds the XML namespace URIs for asynchronous receipts, birth and movement results, and holding
 * query results, as compile-time constants.
 */
using System.Runtime.Remoting.Messaging;
using System.Data.Common;

using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts
{
	public class CtsNamespace
	{
		public const string RECEIPT = "http://defra.bcms.ctws/asynchronous_receipt";
		public const string BIRTH_RESULTS = "http://defra.bcms.ctws/register_births_request_results";
		public const string MOVE_RESULTS = "http://defra.bcms.ctws/register_movements_request_results";
		public const string HOLDING_REQUEST = "http://defra.bcms.ctws/holding_request_results";
	}
}
