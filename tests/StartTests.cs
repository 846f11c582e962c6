/*
 * Builds the main window, pumps pending messages once, and checks that its single WebBrowser
 * scripts through an _I_Bridge_Base3 whose system exposes a UI.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests
{
	[Fact]
	public void WindowHostsBrowserWithBridge()
	{
		using (MainHtmlWnd wnd = new MainHtmlWnd())
		{
			wnd.Show();
			Application.DoEvents();
			WebBrowser browser = wnd.Controls.OfType<WebBrowser>().Single();
			_I_Bridge_Base3 bridge = Assert.IsType<_I_Bridge_Base3>(browser.ObjectForScripting);
			Assert.NotNull(bridge.System.UI);
			Assert.Null(bridge.Window.CallEvent("onEvent", 1));
			wnd.Close();
		}
	}
}
