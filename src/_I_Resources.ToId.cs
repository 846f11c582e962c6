using System.Globalization;

public partial class _I_Resources
{
	/// <summary>
	/// A resource name to its id: "123" or "#123" as Windows writes numeric names; other text gives 0
	/// </summary>
	private static uint ToId(string lpResId)
	{
		string s = lpResId == null ? string.Empty : lpResId;
		if (s.StartsWith("#"))
		{
			s = s.Substring(1);
		}
		uint id;
		if (uint.TryParse(s, NumberStyles.None, CultureInfo.InvariantCulture, out id))
		{
			return id;
		}
		return 0u;
	}
}
