/*
 * Message type codes for the SOAP log entries. The hundreds pick the call (registration or
 * confirmation), and the last digit marks send (1) or receive (2).
 */
namespace RalveLia.Data.WebServices.PedigreePlus.Enums
{
    public class PedigreePlusMessageType
    {
		public const int SendRegistration = 101;
		public const int ReceiveRegistration = 102;

		public const int SendConfirmation = 201;
		public const int ReceiveConfirmation = 202;
	}
}
