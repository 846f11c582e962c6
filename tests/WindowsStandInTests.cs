/*
 * Tests of the INI configuration wrapper, the string resources and the browser version lookup,
 * each pointed at its own temporary file: an .ini path, or a table or registry text named in an
 * environment variable.
 */
using System;
using System.IO;
using Xunit;

// These calls end in Windows functions: under Mono they run through the library in stubs/.
public class ConfigTests
{
	/// <summary>
	/// xUnit creates a new instance for every test, so each test gets its own fresh .ini file.
	/// </summary>
	private readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");

	[Fact]
	public void KeyWrittenThroughBridgeIsReadBack()
	{
		Win32.InitConfig config = new _I_Bridge_Base().Config.Create(path);
		Assert.True(config.Set("Host", "name", "alpha"));
		Assert.True(config.GetSection("Host").Set("port", 8080));
		// Section and key names match regardless of case, and the blanks around " NAME " are
		// dropped.
		Assert.Equal("alpha", new Win32.InitConfig(path).Get("host", " NAME "));
		// The int 8080 is stored as its text through ToString and reads back as "8080".
		Assert.Equal("8080", (string)new Win32.InitConfig(path).op_Subscript("Host").op_Subscript("port").op_Implicit());
		Assert.Contains("name=alpha", File.ReadAllText(path));
	}

	[Fact]
	public void LongValueIsReadWhole()
	{
		// 5003 characters overflow Get's first 256-character buffer: the size doubles to 8192,
		// since at 4096 the result 4095 equals size - 1 and is read again, while at 8192 the
		// result 5003 is below 8191.
		string value = new string('x', 5000) + "end";
		new Win32.InitConfig(path).Set("Data", "long", value);
		Assert.Equal(value, new Win32.InitConfig(path).Get("Data", "long"));
	}

	[Fact]
	public void AbsentKeyGivesDefaultAndNullRemovesKey()
	{
		Win32.InitConfig config = new Win32.InitConfig(path);
		Assert.Equal("", config.Get("None", "key"));
		Assert.Equal("dflt", config.Get("None", "key", "dflt"));
		config.Set("S", "a", "1");
		config.Set("S", "b", "2");
		// A null value removes only key "a"; "b" in the same section stays.
		Assert.True(config.GetKey("S", "a").Set(null));
		Assert.Equal("gone", config.Get("S", "a", "gone"));
		Assert.Equal("2", config.Get("S", "b"));
	}

	[Fact]
	public void BoolFormOfKey()
	{
		Win32.Section section = new Win32.InitConfig(path).GetSection("Flags");
		section.Set("a", "yes");
		// The text 真 counts as true like "yes".
		section.Set("b", "真");
		section.Set("c", "false");
		Assert.True(section.GetKey("a").op_Explicit());
		Assert.True(section.op_Subscript("b").op_Explicit());
		Assert.False(section.op_Subscript("c").op_Explicit());
	}
}

public class ResourceTests
{
	[Fact]
	public void StringsComeFromTheTable()
	{
		string table = Path.GetTempFileName();
		File.WriteAllText(table, "101=Hello\n102=Zweite Zeile\n");
		Environment.SetEnvironmentVariable("STUB_STRING_TABLE", table);
		_I_Resources res = new _I_System().Resources;
		Assert.Equal("Hello", res.GetById(101));
		Assert.Equal("Zweite Zeile", res.GetByName("#102"));
		Assert.Equal("Hello", res.GetByName("101"));
		// Id 103 is not in the table, so the result is "".
		Assert.Equal("", res.GetById(103));
		// "name" has no number, so ToId gives 0 and the result is "".
		Assert.Equal("", res.GetByName("name"));
	}
}

public class BrowserVersionTests
{
	private static int VersionFrom(string registry)
	{
		string file = Path.GetTempFileName();
		File.WriteAllText(file, registry);
		Environment.SetEnvironmentVariable("STUB_REGISTRY", file);
		return new _I_IEFrame_Base().Version;
	}

	[Fact]
	public void MajorVersionFromRegistry()
	{
		// svcVersion is read before Version, so 11 wins over 9.
		Assert.Equal(11, VersionFrom("[HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Internet Explorer]\n\"Version\"=\"9.11.9600.19596\"\n\"svcVersion\"=\"11.0.9600.19596\"\n"));
		// This value is longer than 64 bytes, the first buffer size in
		// GetInternetExplorerVersionMajor, and its major part 9 still comes from the text before
		// the first dot.
		Assert.Equal(9, VersionFrom("[HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Internet Explorer]\n\"Version\"=\"9.11.9600.19596 and a text longer than the first buffer\"\n"));
		// Without the Internet Explorer key the version is 0.
		Assert.Equal(0, VersionFrom("[HKEY_LOCAL_MACHINE\\SOFTWARE\\Other]\n\"Version\"=\"9.0\"\n"));
	}
}
