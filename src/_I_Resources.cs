/*
 * Looks up resource strings by numeric id or by name, always passing the handle GetModuleHandleW
 * returns for null, which in Win32 is the module that started the process.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// 这是个引接类_Resources
/// </summary>
/// <remarks>
/// 注意定义一个_Resources系统，系统UI和语言项信息的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public partial class _I_Resources
{
	public unsafe string GetById(uint uiResId)
	{
		return Module1.GetRCStringCli(uiResId, Module1.GetModuleHandleW(null));
	}
	public unsafe string GetByName(string lpResId)
	{
		return Module1.GetRCStringCli(ToId(lpResId), Module1.GetModuleHandleW(null));
	}
	[SpecialName]
	public unsafe string op_Subscript(uint uiResId)
	{
		return Module1.GetRCStringCli(uiResId, Module1.GetModuleHandleW(null));
	}
}
