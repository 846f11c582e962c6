/*
 * _I_UI keeps the form it is given, and _I_Bridge_Base3 hands the script bridge to its base and
 * builds _I_System2 from the form.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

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
