using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// 这是个主窗口类MainHtmlWnd
/// </summary>
/// <remarks>
/// 窗口承载html/index.html页面，页面脚本通过_I_Bridge_Base3访问程序。
/// </remarks>
[ComVisible(true)]
public class MainHtmlWnd : Form, IScriptBridge
{
	private WebBrowser browser;

	public MainHtmlWnd()
	{
		Text = "Program";
		browser = new WebBrowser();
		browser.Dock = DockStyle.Fill;
		browser.ObjectForScripting = new _I_Bridge_Base3(this, this);
		Controls.Add(browser);
		browser.Navigate(new Uri(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "html", "index.html")));
	}

	/// <summary>
	/// Call the page's script function name with the arguments in e; null while no page is loaded
	/// </summary>
	public object CallEvent(string name, object e)
	{
		if (browser.Document == null)
		{
			return null;
		}
		return browser.Document.InvokeScript(name, e as object[] ?? new object[] { e });
	}

	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.Run(new MainHtmlWnd());
	}
}
