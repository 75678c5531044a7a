/*
 * Data contract carrying a username and password pair.
 */
using System.Runtime.Serialization;

namespace ValraLin.Data.PedigreePlus
{
	[DataContract]
	public class Credentials
	{
		[DataMember]
		public string? Username { get; set; }

		[DataMember]
		public string? Password { get; set; }
	}
}
