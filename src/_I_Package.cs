/*
 * Exposes one _I_Package_Manager, created with the instance, through Manager; every read returns
 * that same object.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 这是个引接类_Package
/// </summary>
/// <remarks>
/// 注意定义一个_Package包的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_Package
{
	public _I_Package_Manager Manager
	{
		get
		{
			return mgr;
		}
	}

	private _I_Package_Manager mgr = new _I_Package_Manager();

	public class _I_Package_Manager
	{
	}
}
