using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// 这是个脚本引接接口IScriptBridge
/// </summary>
/// <remarks>
/// 由承载页面的窗口实现，用于调用页面脚本中的事件函数。
/// </remarks>
[ComVisible(true)]
public interface IScriptBridge
{
	/// <param name="e">事件参数；object[]时为全部参数</param>
	object CallEvent(string name, object e);
}

/// <summary>
/// 这是个公共引接类_UI
/// </summary>
[ComVisible(true)]
public class _I_UI
{
	protected Form wnd;

	public _I_UI(Form wnd)
	{
		this.wnd = wnd;
	}
}

public partial class _I_Bridge_Base3
{
	public _I_Bridge_Base3(IScriptBridge iscr, Form wnd) : base(iscr)
	{
		system = new _I_System2(wnd);
	}
}
