using System.Runtime.InteropServices;

/// <summary>
/// 这是个引接类_HResult
/// </summary>
/// <remarks>
/// 注意定义一个_HResult处理结果的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_HResult
{
	private int          hr;
	private string errorcode;
	private string detailmsg;

	public _I_HResult(int hres, string error, string message)
	{
		hr = hres;
		errorcode = error;
		detailmsg = message;
	}

	/// <summary>
	/// 获取处理结果
	/// </summary>
	public int HResult
	{
		get
		{ 
			return hr;
		}
	}

	/// <summary>
	/// 获取错误代号
	/// </summary>
	public string ErrorCode
	{
		get
		{
			return errorcode;
		}
	}

	/// <summary>
	/// 获取详细消息
	/// </summary>
	public string Message
	{
		get
		{
			return detailmsg;
		}
	}

	/// <summary>
	/// 获取处理结果成功标志。
	/// </summary>
	public bool Succeeded
	{
		// Marshalled as a one-byte bool for COM callers.
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// HRESULT rule: any code with the sign bit set is negative as an int and so failed.
			// Zero and positive codes count as success.
			return (hr >= 0);
		}
	}

	/// <summary>
	/// 获取处理结果失败标志。
	/// </summary>
	public bool Failed
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return (hr < 0);
		}
	}
}
