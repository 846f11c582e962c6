using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// The copies that MPStringToPtrW hands out; they live as long as the program.
	/// </summary>
	internal static readonly msclr.interop.marshal_context stringContext = new msclr.interop.marshal_context();

	/// <summary>
	/// A terminated UTF-16 copy of s that stays valid after the call.
	/// </summary>
	internal unsafe static char* MPStringToPtrW(string s)
	{
		char* result = null;
		stringContext._clean_up_list.AddLast(new msclr.interop.context_node_wide_string(&result, s));
		return result;
	}

	/// <summary>
	/// Views a terminated string as a std::wstring that points at it, as WStringCompare reads one.
	/// </summary>
	internal unsafe static void WStringView(std.wstring* view, char* text)
	{
		uint length = 0u;
		while (text[length] != 0)
		{
			length++;
		}
		*(char**)view = text;
		*(uint*)((byte*)view + 16) = length;
		*(uint*)((byte*)view + 20) = Math.Max(length, 8u);
	}

	internal unsafe static long StringCompare(char* l, char* r, [MarshalAs(UnmanagedType.U1)] bool includemidblank)
	{
		std.wstring left;
		std.wstring right;
		WStringView(&left, l);
		WStringView(&right, r);
		return WStringCompare(&left, &right, includemidblank);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringEquals(char* l, char* r, [MarshalAs(UnmanagedType.U1)] bool includemidblank)
	{
		return StringCompare(l, r, includemidblank) == 0L;
	}

	/// <summary>
	/// The fold WStringCompare applies before comparing two characters: lower case.
	/// </summary>
	internal static char FoldCase(char ch)
	{
		return char.ToLowerInvariant(ch);
	}

	/// <summary>
	/// The string resource uiResId of hInst, "" when it does not exist.
	/// </summary>
	internal unsafe static string GetRCStringCli(uint uiResId, HINSTANCE__* hInst)
	{
		char* text = null;
		int length = LoadStringW(hInst, uiResId, (char*)&text, 0);
		if (length <= 0)
		{
			return string.Empty;
		}
		return new string(text, 0, length);
	}

	/// <summary>
	/// The browser's major version from HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer,
	/// svcVersion before Version; 0 where the key or both values are absent.
	/// </summary>
	internal unsafe static int GetInternetExplorerVersionMajor()
	{
		HKEY__* key = null;
		int status;
		fixed (char* subkey = "SOFTWARE\\Microsoft\\Internet Explorer")
		{
			// HKEY_LOCAL_MACHINE, KEY_READ
			status = RegOpenKeyExW((HKEY__*)unchecked((int)0x80000002), subkey, 0u, 0x20019u, &key);
		}
		if (status != 0)
		{
			return 0;
		}
		string version = null;
		try
		{
			foreach (string name in new string[] { "svcVersion", "Version" })
			{
				uint size = 64u;
				byte[] data;
				do
				{
					data = new byte[size + 2];
					fixed (char* valueName = name)
					fixed (byte* buffer = data)
					{
						status = RegQueryValueExW(key, valueName, null, null, buffer, &size);
					}
				}
				while (status == 234);
				if (status == 0)
				{
					// The value may lack its terminator; data has two zero bytes to spare.
					version = System.Text.Encoding.Unicode.GetString(data, 0, (int)size).Split('\0')[0];
					break;
				}
			}
		}
		finally
		{
			RegCloseKey(key);
		}
		int major;
		if (version == null || !int.TryParse(version.Split('.')[0], out major))
		{
			return 0;
		}
		return major;
	}
}
