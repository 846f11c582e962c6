/*
 * Placeholder types, grouped in namespaces and nested structs that follow the C++ names, let
 * unsafe code declare typed pointers such as std.wstring* or HKEY__* and pass them between managed
 * and native calls. None has fields, so C# reads nothing through them directly; a caller that
 * needs a value casts the pointer and reads at an offset, as WStringView does. Among the structs
 * only std.wstring fixes a size; every other empty struct is 1 byte in C#, so it serves only as a
 * pointer target, never as a local that could hold the native object.
 */
using System.Runtime.InteropServices;

// The C++ types of the program's native code. The managed code reaches them only behind
// pointers and reads their fields by offset, so each stands here as an empty struct.

namespace std
{
	/// <summary>
	/// std::wstring: the characters inline, or a pointer to them once the capacity is 8 or more, at
	/// +0; the length at +16; the capacity at +20.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct wstring {}

	/// <summary>
	/// Nested structs stand for C++ nested classes: std.wistream.sentry is the C# spelling of the
	/// member class sentry inside wistream.
	/// </summary>
	internal struct wistream
	{
		internal struct _Sentry_base {}
		internal struct sentry {}
	}

	internal struct locale
	{
		internal struct _Locimp {}
		internal struct facet {}
		internal struct id {}
	}

	internal struct codecvt_base {}
	internal struct dl {}
	internal struct fb {}
	internal struct fc {}
	internal struct fd {}
	internal struct fq {}
	internal struct fu {}
	internal struct fv {}
	internal struct fw {}
	internal struct fx {}
	internal struct fy {}
	internal struct fz {}
	internal struct ga {}
	/// <summary>
	/// The @ lets the keyword string serve as a type name; std.@string is a separate empty struct,
	/// and inside namespace std the plain keyword string still means System.String.
	/// </summary>
	internal struct @string {}
	internal struct codecvt {}
	internal struct gh {}
	internal struct gi {}
	internal struct gm {}
	internal struct gw {}
	internal struct hj {}
	internal struct hm {}
	internal struct hn {}
	internal struct ho {}
	internal struct hp {}
	internal struct hq {}
	internal struct hs {}
	internal struct ht {}
	internal struct hu {}
	internal struct ic {}
	internal struct ie {}
	internal struct ig {}
	internal struct ih {}
	internal struct ii {}
	internal struct ij {}
	internal struct ik {}
	internal struct il {}
	internal struct ios_base {}
	internal struct ir {}
	internal struct it {}
	internal struct iu {}
	internal struct iv {}
	internal struct ix {}
	internal struct iz {}
	internal struct ja {}
	internal struct jb {}
	internal struct jc {}
	internal struct jg {}
	internal struct ji {}
	internal struct jj {}
	internal struct jk {}
	internal struct jl {}
	internal struct jn {}
	internal struct jp {}
	internal struct jq {}
	internal struct jr {}
	internal struct js {}
	internal struct jt {}
	internal struct jx {}
	internal struct kd {}
	internal struct wstreambuf {}
	internal struct wios {}
	internal struct kn {}
	internal struct kp {}
	internal struct ld {}
	internal struct lp {}
	internal struct ls {}
	internal struct lv {}
	internal struct lz {}
	internal struct mc {}
	internal struct na {}
	internal struct no {}
	internal struct nq {}
	internal struct nr {}
	internal struct oa {}
	internal struct ok {}
	internal struct ol {}
	internal struct oq {}
	internal struct ot {}
	internal struct ou {}
	internal struct ov {}
	internal struct ow {}
	internal struct ox {}
	internal struct oy {}
	internal struct oz {}
	internal struct pa {}
	internal struct pb {}
	internal struct pc {}
	internal struct pd {}
	internal struct pe {}
	internal struct pf {}
	internal struct pg {}
	internal struct ph {}
	internal struct pi {}
	internal struct pj {}
	internal struct pk {}
	internal struct pl {}
	internal struct pm {}
	internal struct pn {}
	internal struct po {}
	internal struct pp {}
	internal struct pq {}
	internal struct pr {}
	internal struct ps {}
	internal struct pt {}
	internal struct pu {}
	internal struct pv {}
	internal struct pw {}
	internal struct px {}
	internal struct py {}
	internal struct pz {}
	internal struct qa {}
	internal struct qb {}
	internal struct qc {}
	internal struct qe {}
	internal struct qf {}
	internal struct qg {}
	internal struct qh {}
}

namespace pugi
{
	/// <summary>
	/// pugixml's XML document, node, attribute and parse-result types, each kept as an opaque
	/// pointer target.
	/// </summary>
	internal struct he {}
	internal struct jw {}
	internal struct xml_attribute {}
	internal struct xml_document {}
	internal struct xml_encoding {}
	internal struct xml_named_node_iterator {}
	internal struct xml_node {}
	internal struct xml_node_iterator {}
	internal struct xml_parse_result {}
	internal struct xml_text {}
}

namespace rapidjson
{
	/// <summary>
	/// rapidjson's types for writing JSON text: the Writer with its nested Level, the StringBuffer
	/// it writes into and the CRT allocator.
	/// </summary>
	internal struct CrtAllocator {}
	internal struct Writer
	{
		internal struct Level {}
	}
	internal struct StringBuffer {}

	/// <summary>
	/// The one type here with members and a size: with no explicit values, kNullType is 0 through
	/// kNumberType 6 by declaration order, so adding or moving a member renumbers every member
	/// after it.
	/// </summary>
	internal enum Type
	{
		kNullType,
		kFalseType,
		kTrueType,
		kObjectType,
		kArrayType,
		kStringType,
		kNumberType
	}
}

namespace rapidjson.@internal
{
	/// <summary>
	/// The @ escapes the keyword internal, so the namespace reads rapidjson.internal as in C++.
	/// </summary>
	internal struct DiyFp {}
	internal struct Stack {}
}

namespace ATL
{
	/// <summary>
	/// ATL's COM module class.
	/// </summary>
	internal struct CAtlComModule {}
}

namespace c
{
	internal struct Progress {}
}

/// <summary>
/// Outer structs such as package_reader and prifile only group their nested types and hold no data
/// themselves.
/// </summary>
internal struct package_reader
{
	internal struct application {}
	internal struct applications {}
	internal struct properties {}
}

internal struct prifile
{
	internal struct reltask {}
}

internal struct prifilebundle
{
	internal struct PRI_INST {}
}

internal struct find_pkginfo
{
	internal struct ip {}
	internal struct iq {}
}

internal struct notice
{
	internal struct autostr {}
	internal struct destruct {}
}

// The closures of the native code's lambdas, named by the function and scope they stand in.
internal struct z
{
	/// <summary>
	/// A scope struct such as __l18 has no members of its own; the closure type sits one level
	/// further in, so a path reads outer.scope.closure.
	/// </summary>
	internal struct __l18
	{
		internal struct hb {}
	}
}

internal struct aa
{
	internal struct __l2
	{
		internal struct eq {}
	}
}

internal struct o
{
	internal struct __l2
	{
		internal struct ep {}
	}
}

internal struct al
{
	internal struct __l9
	{
		internal struct dy {}
	}
}

internal struct ak
{
	internal struct __l9
	{
		internal struct dv {}
	}
	internal struct __l6
	{
		internal struct dt {}
	}
}

internal struct ai
{
	internal struct __l16
	{
		internal struct di {}
	}
}

internal struct ag
{
	internal struct __l21
	{
		internal struct cw {}
	}
}

internal struct q
{
	internal struct __l2
	{
		internal struct fo {}
	}
}

/// <summary>
/// Windows handle typedefs point to structs such as HWND__ and HKEY__, so an HKEY__* stands for an
/// HKEY; GetInternetExplorerVersionMajor casts the predefined HKEY_LOCAL_MACHINE value to one.
/// </summary>
internal struct PKGREADER__ {}
internal struct _iobuf {}
internal struct _LIST_PVOID {}
internal struct _LIST_UINT32 {}
internal struct _LIST_DEPINFO {}
internal struct IStream {}
internal struct IUnknown {}
/// <summary>
/// GetRCStringCli takes its module as an HINSTANCE__* and passes it to LoadStringW without reading
/// it.
/// </summary>
internal struct HINSTANCE__ {}
internal struct HWND__ {}
internal struct HKEY__ {}
internal struct HDC__ {}
internal struct HICON__ {}
/// <summary>
/// _GUID, tagVARIANT and the Windows structs after them are reached only by pointer, so no field of
/// theirs is declared.
/// </summary>
internal struct _GUID {}
internal struct CSPRIFILE__ {}
internal struct COISTREAM__ {}
internal struct APPENUMERATOR__ {}
internal struct LPCWSTRLIST__ {}
internal struct version {}
internal struct pkginfo {}
internal struct cmdkey {}
internal struct jh {}
internal struct __std_exception_data {}
internal struct _Mbstatet {}
internal struct tagVARIANT {}
internal struct _WIN32_FIND_DATAW {}
internal struct _VERSION {}
internal struct tagOFNW {}
internal struct _s__ThrowInfo {}
internal struct _SYSTEM_INFO {}
internal struct _RTL_CRITICAL_SECTION {}
internal struct _OSVERSIONINFOEXW {}
internal struct _MARGINS {}
internal struct _EXCEPTION_POINTERS {}
