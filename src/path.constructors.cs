public partial class _I_File
{
	/// <summary>
	/// The path goes unchanged to the base constructor.
	/// </summary>
	public _I_File(string path) : base(path)
	{}
}

public partial class _I_Directory
{
	public _I_Directory(string path) : base(path)
	{}
}
