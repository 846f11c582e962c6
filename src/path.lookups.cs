public partial class _I_Path
{
	public string GetDirectory(string path)
	{
		return System.IO.Path.GetDirectoryName(path);
	}
	public string FullPathName(string path)
	{
		return System.IO.Path.GetFullPath(path);
	}
}

public partial class _I_Entry
{
	/// <summary>
	/// The folder that holds the entry
	/// </summary>
	public string Directory
	{
		get
		{
			return System.IO.Path.GetDirectoryName(path);
		}
	}
}
