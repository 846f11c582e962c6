using System.Runtime.InteropServices;

/// <summary>
/// 这是个引接类_InitConfig
/// </summary>
/// <remarks>
/// 注意定义一个_InitConfig配置信息的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_InitConfig
{
	public Win32.InitConfig Create(string filepath)
	{
		// Returns a new InitConfig on every call; the path is not checked here.
		return new Win32.InitConfig(filepath);
	}
}
