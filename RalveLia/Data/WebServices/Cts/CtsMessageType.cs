/*
 * Holds the message type names for registering births and movements, fetching the validation
 * results of each, listing cattle on a holding and fetching animal details. Being const, each
 * value is compiled into the code that uses it.
 */
using System.Web;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Runtime;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

using System.Windows.Forms;
using Microsoft.Identity.Client;

using Newtonsoft.Json;

using ValraLin.Data;

namespace RalveLia.Data.WebServices.Cts
{
	public class CtsMessageType
	{
		public const string RegisterBirths = "Register_Births_Asynchronous-V1-0";
		public const string GetBirthsValidation = "Get_Register_Births_Validation_Results-V1-0";
		public const string RegisterMovements = "Register_Movements_Asynchronous-V1-0";
		public const string GetMovementsValidation = "Get_Register_Movements_Validation_Results-V1-0";
		public const string GetCattleOnHolding = "Get_Cattle_On_Holding-V1-0";
		public const string GetAnimalDetails = "Get_Animal_Details-V1-0";
	}
}
