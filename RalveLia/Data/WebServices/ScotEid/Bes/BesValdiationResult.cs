namespace RalveLia.Data.WebServices.ScotEid.Bes
{
	/// <summary>
	/// One calving's check before it is sent to BES: the failures grid lists Eartag and Message.
	/// </summary>
	public class BesValdiationResult
	{
		public string Eartag { get; set; } = string.Empty;
		public string Message { get; set; } = string.Empty;
		public bool IsValid { get; set; }
		public bool Submitted { get; set; }
	}
}
