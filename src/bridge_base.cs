/*
 * Builds the object graph a script host reaches: _I_Bridge_Base creates string, config, storage
 * and package helpers, _I_Bridge_Base2 adds a window that forwards events to an IScriptBridge, and
 * _I_Bridge_Base3 adds a system object with resources, locale and UI. Each property hands back the
 * instance held in its field, so callers share that object's state across reads.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// 这是个公共引接类_Base
/// </summary>
/// <remarks>
/// 注意定义一个公共的引接类_Base的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_Bridge_Base
{
	protected _I_String     str;
	protected _I_InitConfig initconfig;
	protected _I_Storage    storage;
	protected _I_Package    pkg;

	/// <summary>
	/// Each helper is made once here and the getters below never allocate, so two reads of Storage
	/// yield the same object.
	/// </summary>
	public _I_Bridge_Base()
	{
		str         = new _I_String();
		initconfig  = new _I_InitConfig();
		storage     = new _I_Storage();
		pkg         = new _I_Package();
	}

	public _I_String String
	{
		get
		{
			return str;
		}
	}
	public _I_InitConfig Config
	{
		get
		{
			return initconfig;
		}
	}

	/// <summary>
	/// 获取_I_Stroage存储信息接口的属性访问器
	/// </summary>
	/// <returns>
	/// 返回_I_Storage实例的地址
	/// </returns>
	public _I_Storage Storage
	{
		get
		{
			return storage;
		}
	}

	public _I_Package Package
	{
		get
		{
			return pkg;
		}
	}
}

/// <summary>
/// 这是个公共引接类_Window
/// </summary>
/// <remarks>
/// 注意定义一个公共的引接类_Window的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_Window
{
	private IScriptBridge wndinst;

	public _I_Window(IScriptBridge wnd)
	{
		wndinst = wnd;
	}

	/// <summary>
	/// args reaches the bridge as the same array, so a call with no extra arguments passes a
	/// zero-length array.
	/// </summary>
	public object CallEvent(string name, params object[] args)
	{
		return wndinst.CallEvent(name, args);
	}
}

[ComVisible(true)]
public class _I_Locale
{
}

/// <summary>
/// 这是个公共引接类_System
/// </summary>
/// <remarks>
/// 注意定义一个公共的引接类_System的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_System
{
	private _I_Resources ires;
	private _I_Locale ilocale;

	public _I_System()
	{
		ires = new _I_Resources();
		ilocale = new _I_Locale();
	}

	public _I_Resources Resources
	{
		get
		{
			return ires;
		}
	}
	public _I_Locale Locale
	{
		get
		{
			return ilocale;
		}
	}
}

/// <summary>
/// 这是个公共引接类_System2
/// </summary>
/// <remarks>
/// 注意定义一个公共的引接类_System2的参考，管理机制。
/// </remarks>
public class _I_System2 : _I_System
{
	protected _I_UI ui;

	/// <summary>
	/// The base _I_System constructor runs first, so Resources and Locale exist before the UI
	/// wrapper is built around wnd.
	/// </summary>
	public _I_System2(Form wnd)
	{
		ui = new _I_UI(wnd);
	}

	public _I_UI UI
	{
		get
		{
			return ui;
		}
	}
}

/// <summary>
/// 这是个公共引接类_Base2
/// </summary>
/// <remarks>
/// 通常在UI绑定时使用。
/// 注意定义一个公共的引接类_Base2的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_Bridge_Base2 : _I_Bridge_Base
{
	protected _I_Window window;

	/// <summary>
	/// Runs after the _I_Bridge_Base constructor, so the four shared helpers are already in place
	/// when the window is attached.
	/// </summary>
	public _I_Bridge_Base2(IScriptBridge iscr)
	{
		window = new _I_Window(iscr);
	}

	public _I_Window Window
	{
		get
		{
			return window;
		}
	}
}

/// <summary>
/// 这是个公共引接类_Base3
/// </summary>
/// <remarks>
/// 通常在UI绑定时使用。
/// 注意定义一个公共的引接类_Base3的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public partial class _I_Bridge_Base3 : _I_Bridge_Base2
{
	protected _I_System2 system;

	public _I_System2 System
	{
		get
		{
			return system;
		}
	}
}

/// <summary>
/// 这是个公共引接类_IEFrame_Base
/// </summary>
/// <remarks>
/// 通常在IEFrame_UI界面绑定时使用。
/// 注意定义一个公共的引接类_IEFrame_Base的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_IEFrame_Base
{
	/// <summary>
	/// Queries on every read; the major version is not cached.
	/// </summary>
	public int Version
	{
		get
		{
			return Module1.GetInternetExplorerVersionMajor();
		}
	}
}
