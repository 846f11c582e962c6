using System.Runtime.InteropServices;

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
