/*
 * Offers string helpers: NString compares two strings after converting each to a wide-character
 * pointer, and Format hands its arguments unchanged to string.Format.
 */
using System.Runtime.InteropServices;

/// <summary>
/// 这是个引接类_String
/// </summary>
/// <remarks>
/// 注意定义一个_String字符和字符串信息的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_String
{
	public class _I_NString
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool NEquals(string l, string r)
		{
			return Module1.StringEquals(Module1.MPStringToPtrW(l), Module1.MPStringToPtrW(r), false);
		}
	
		public unsafe int Compare(string l, string r)
		{
			return (int)Module1.StringCompare(Module1.MPStringToPtrW(l), Module1.MPStringToPtrW(r), false);
		}
	}
	public _I_NString NString
	{
		get
		{
			return nstr;
		}
	}
	/// <summary>
	/// string.Format throws FormatException when fmt names an index past the arguments, for example
	/// "{1}" with only one argument.
	/// </summary>
	public string Format(string fmt, params object[] args)
	{
		return string.Format(fmt, args);
	}
	private _I_NString nstr;

	public _I_String()
	{
		nstr = new _I_NString();
	}
}
