using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// bkh hands each progress value of an install to the delegate behind its context.
/// </summary>
internal delegate void InstallProgressCallbackDelegate(uint progress);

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
	/// Views a terminated string as a std::wstring that points at it, as ccd reads one.
	/// </summary>
	internal unsafe static void WStringView(std.eo* view, char* text)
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
		std.eo left;
		std.eo right;
		WStringView(&left, l);
		WStringView(&right, r);
		return ccd(&left, &right, includemidblank);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringEquals(char* l, char* r, [MarshalAs(UnmanagedType.U1)] bool includemidblank)
	{
		return StringCompare(l, r, includemidblank) == 0L;
	}

	/// <summary>
	/// The fold ccd applies before comparing two characters: lower case.
	/// </summary>
	internal static char bdi(char ch)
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

	/// <summary>
	/// The native routines that only the helpers of the original's package, JSON, XML and notice
	/// code call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void _atexit_m(delegate*<void> p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern void bdh();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern void bka();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern void bkc();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern void dap();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bou(std.jx* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bxm(std.jx* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bjj(notice.destruct* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bqz(std.jc* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void czo(std.ki* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bwg(std.kn* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bwl(std.ji* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bsa(std.it* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bsq(std.jk* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bsu(std.iu* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bsx(std.jl* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void btd(std.hs* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void btf(std.hq* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bth(std.hp* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void btj(std.jn* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void btp(std.jq* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* byx(std.lp* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* bym(std.ld* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void cbx(int p0, int p1, std.ls* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void cdg(std.ol* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void cey(std.kh._Sentry_base* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe std.lv* cfv(std.lz* p0, std.hu* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void cfw(std.ga* p0, std.oa* p1, [MarshalAs(UnmanagedType.U1)] bool p2, std.jr* p3, std.lv* p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bkj(aa.__l2.eq* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bki(o.__l2.ep* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bhg(al.__l9.dy* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bgy(ak.__l9.dv* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bgx(ak.__l6.dt* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bgj(ai.__l16.di* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bdo(q.__l2.fo* p0, std.eo* p1, std.eo* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void csw(std.jt* p0, std.jt* p1, std.jt* p2, ag.__l21.cw* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bsv(std.iu* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void beo(std.gw* p0, std.eo* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bvd(std.eo* p0, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe std.eo* ddn(std.eo* p0, std.eo* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe std.eo* bqs(std.eo* p0, std.eo* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe int bqv(std.gf* p0, std.gf* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bvs(std.gf* p0, std.gf* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe sbyte* bdu(uint p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe sbyte* bdv(ulong p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe sbyte* bea(double p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void brz(std.iv* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bsb(std.it* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bti(std.hp* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe pkginfo* bij(pkginfo* p0, pkginfo* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe find_pkginfo* bja(find_pkginfo* p0, find_pkginfo* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe package_reader.application* chs(package_reader.application* p0, package_reader.application* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe std.gm* bqf(std.gm* p0, std.gm* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccv(rapidjson.gq* p0, rapidjson.Type p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccw(rapidjson.gq* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccx(rapidjson.gq* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccy(rapidjson.gq* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccz(rapidjson.gq* p0);
}
