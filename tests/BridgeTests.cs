/*
 * xUnit tests for the script-facing objects: files read and written through _I_Storage, the
 * NString comparison that ignores case and outer blanks, version text parsed into four ushort
 * parts, and how _I_Window forwards event arguments to an IScriptBridge.
 */
using System.IO;
using System.Text;
using Xunit;

public class StorageTests
{
	[Fact]
	public void FileContentRoundTripsThroughStorage()
	{
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		_I_Storage storage = new _I_Bridge_Base().Storage;
		_I_File file = storage.GetFile(Path.Combine(dir, "a.txt"));
		// The é is not ASCII, so the round trip also shows the text encoding keeps it.
		file.Content = "héllo";
		Assert.Equal("héllo", storage.GetFile(file.Path).Content);
		Assert.Equal(dir, file.Root);
		Assert.Equal(dir, storage.Path.GetDir(file.Path));
		Assert.Equal("a.txt", file.RelativePath(dir));
	}

	[Fact]
	public void Utf16FileKeepsItsEncodingWhenWrittenBack()
	{
		// Encoding.Unicode makes WriteAllText start the file with the UTF-16 byte order mark.
		string path = Path.GetTempFileName();
		File.WriteAllText(path, "alt", Encoding.Unicode);
		_I_File file = new _I_Storage().GetFile(path);
		Assert.Equal("alt", file.Get());
		file.Set("neu");
		byte[] bytes = File.ReadAllBytes(path);
		// FF FE is the little-endian UTF-16 byte order mark and 'n', 0 is the first character in
		// that encoding, so the file was written back as UTF-16.
		Assert.Equal(new byte[] { 0xFF, 0xFE, (byte)'n', 0 }, new[] { bytes[0], bytes[1], bytes[2], bytes[3] });
	}

	[Fact]
	public void RelativePathOutsideTheFolderIsEmpty()
	{
		string dir = Path.Combine(Path.GetTempPath(), "inner");
		// The entry lies under the sibling folder "other", outside dir, which is never created.
		_I_Entry entry = new _I_Storage().GetDir(Path.Combine(Path.GetTempPath(), "other", "x"));
		Assert.Equal("", entry.RelativePath(dir));
	}
}

public class StringTests
{
	private readonly _I_String._I_NString nstr = new _I_Bridge_Base().String.NString;

	[Fact]
	public void BlanksAroundAndCaseAreIgnored()
	{
		// Tabs and newlines count as blanks like spaces, and a string of only blanks equals "".
		Assert.True(nstr.NEquals("  Hello\t", "hello"));
		Assert.Equal(0, nstr.Compare("\nABC ", "abc"));
		Assert.True(nstr.NEquals(" \t ", ""));
	}

	[Fact]
	public void InnerBlanksAndDifferencesCount()
	{
		Assert.False(nstr.NEquals("a b", "ab"));
		// After folding, 'b' (98) is above 'a' (97), giving 1; unfolded, 'B' (66) would sort below
		// 'a'.
		Assert.Equal(1, nstr.Compare("B", "a"));
		// A proper prefix sorts first, giving -1.
		Assert.Equal(-1, nstr.Compare("ab", "abc"));
	}
}

public class VersionTests
{
	[Fact]
	public void DataStrParsesFourParts()
	{
		_I_Version v = new _I_Version { DataStr = "10.0.19041.1" };
		Assert.Equal(new ushort[] { 10, 0, 19041, 1 }, v.Data);
		Assert.Equal("10.0.19041.1", v.DataStr);
	}

	[Fact]
	public void MissingOrInvalidPartsAreZero()
	{
		// The 9s given to the constructor do not survive: parts missing from "1.2" read 0.
		Assert.Equal("1.2.0.0", new _I_Version(9, 9, 9, 9) { DataStr = "1.2" }.DataStr);
		// The bad part "x" becomes 0, and the part after it is still read.
		Assert.Equal("1.0.3.0", new _I_Version { DataStr = "1.x.3" }.DataStr);
	}

	[Fact]
	public void VersionWithZeroPartsIsValidButAllZeroIsNot()
	{
		Assert.True(new _I_Version { DataStr = "1.0.0.0" }.Valid());
		Assert.False(new _I_Version().Valid());
	}
}

public class WindowTests
{
	private class RecordingBridge : IScriptBridge
	{
		public object Last;

		public object CallEvent(string name, object e)
		{
			Last = e;
			return name;
		}
	}

	[Fact]
	public void CallEventHandsOnEveryArgument()
	{
		RecordingBridge recorder = new RecordingBridge();
		_I_Window window = new _I_Window(recorder);
		// With no extra arguments the bridge receives an empty object[], not null, and its return
		// value comes back through the window.
		Assert.Equal("none", window.CallEvent("none"));
		Assert.Equal(new object[0], recorder.Last);
		window.CallEvent("two", 1, "b");
		// Extra arguments arrive together as one object[] in the order given, the shape
		// MainHtmlWnd.CallEvent passes straight to InvokeScript.
		Assert.Equal(new object[] { 1, "b" }, recorder.Last);
	}
}
