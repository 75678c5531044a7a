/*
 * CyvirenError pairs a message with a Severity code. Severity.ToString returns the name of each of
 * the three codes and an empty string for any other value.
 */
namespace ValraLin.Data.Validation
{
	public class CyvirenError
	{
		public int Severity { get; set; }

		public string ErrorMessage { get; set; } = string.Empty;
	}

	public static class Severity
	{
		public const int Error = 0;

		public const int Warning = 1;

		public const int None = 2;

		public static string ToString(int val)
		{
			switch (val)
			{
				case Severity.Error:
					return nameof(Error);
				case Severity.Warning:
					return nameof(Warning);
				case Severity.None:
					return nameof(None);
				default:
					return string.Empty;
			}
		}
	}
}
