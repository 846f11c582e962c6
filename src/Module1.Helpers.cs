/*
 * Low-level helpers that read and write native memory by byte offset. They cover a 16-bit
 * character compare, size-checked aligned allocation with its matching release, appending to a
 * double-null-terminated list, 64-bit packing, rapidjson number writing and cleanup, and copy,
 * push-back and iterator routines for vector-like blocks that keep first, last and end pointers at
 * offsets 0, 4 and 8. bbg and bbh form a pair: a large block from bbg must be released through bbh
 * with the same count and size so the hidden original pointer is found. The number writers reserve
 * a fixed worst-case byte count, format into it, then give back what was not used. A few managed
 * helpers handle GDI scaling, color text, XML escaping and GCHandle slots that carry managed
 * objects through native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Security;
using System.Xml;
using System.Drawing;

internal partial class Module1
{
	/// <summary>
	/// Has an empty body, so when the push-back helpers' catch blocks call it with the same pointer
	/// twice, nothing is released.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1)
	{
	}

	/// <summary>
	/// Compares _Count 16-bit units one by one as unsigned values and returns -1 or 1 at the first
	/// difference, or 0 if all match. It does not stop at a null character. Example: "ab" against
	/// "ac" with a count of 2 gives -1 at the second unit.
	/// </summary>
	internal unsafe static int bbf(char* _First1, char* _First2, uint _Count)
	{
		uint num = _Count;
		byte* ptr = (byte*)_First2;
		byte* ptr2 = (byte*)_First1;
		while (0u < num)
		{
			if (*(ushort*)ptr2 != *(ushort*)ptr)
			{
				int result = -1;
				if (*(ushort*)ptr2 >= *(ushort*)ptr)
				{
					result = 1;
				}
				return result;
			}
			ptr2 += 2;
			ptr += 2;
			num -= 1u;
		}
		return 0;
	}

	/// <summary>
	/// Allocates _Count elements of _Sz bytes and returns null for a count of zero. When
	/// _Try_aligned_allocation is set and the size is at least 4096 bytes, it over-allocates by 35
	/// bytes, rounds up to a 32-byte boundary and stores the raw pointer in the 4 bytes just below
	/// the returned address, which bbh reads back.
	/// </summary>
	internal unsafe static void* bbg(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
	{
		void* ptr;
		if (_Count == 0u)
		{
			ptr = null;
		}
		else
		{
			// Checks that _Count * _Sz fits in 32 bits before multiplying; on overflow dap is
			// called.
			if (4294967295u / _Sz < _Count)
			{
				Module1.dap();
			}
			uint num = _Count * _Sz;
			if (_Try_aligned_allocation && 4096u <= num)
			{
				// Adding the 35 spare bytes can itself wrap, and a sum not larger than num means
				// it did.
				uint num2 = num + 35u;
				if (num2 <= num)
				{
					Module1.dap();
				}
				uint num3 = (uint)Module1.@new(num2);
				if (num3 == 0u)
				{
					Module1._invalid_parameter_noinfo_noreturn();
				}
				// Rounds up to a multiple of 32 while leaving at least 4 bytes below for the back
				// pointer. Example: a raw pointer of 0x1000 gives 0x1023 & ~31 = 0x1020, and the
				// raw pointer is written at 0x101C.
				uint num4 = num3 + 35u & 4294967264u;
				*(int*)(num4 - 4u) = (int)num3;
				ptr = (void*)num4;
			}
			else
			{
				ptr = (void*)Module1.@new(num);
				if (ptr == null)
				{
					Module1._invalid_parameter_noinfo_noreturn();
				}
			}
		}
		return ptr;
	}

	/// <summary>
	/// Releases a block from bbg. _Count and _Sz must match the allocation so that the same
	/// 4096-byte threshold decides whether the block carries a back pointer. For large blocks it
	/// checks 32-byte alignment, reads the raw pointer from the 4 bytes before _Ptr, requires it to
	/// lie 4 to 35 bytes below, and then deletes the raw pointer instead.
	/// </summary>
	internal unsafe static void bbh(void* _Ptr, uint _Count, uint _Sz)
	{
		if (_Count > 4294967295u / _Sz)
		{
			Module1._invalid_parameter_noinfo_noreturn();
		}
		if (4096u <= _Count * _Sz)
		{
			if (((uint)_Ptr & 31u) != 0u)
			{
				Module1._invalid_parameter_noinfo_noreturn();
			}
			uint num = (uint)(*(int*)((byte*)_Ptr - 4));
			if (num >= (uint)_Ptr)
			{
				Module1._invalid_parameter_noinfo_noreturn();
			}
			uint num2 = (uint)((byte*)_Ptr - (byte*)num);
			if (4u > num2)
			{
				Module1._invalid_parameter_noinfo_noreturn();
			}
			if (num2 > 35u)
			{
				Module1._invalid_parameter_noinfo_noreturn();
			}
			_Ptr = (void*)num;
		}
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Registers bdh with _atexit_m so it runs when the module's exit callbacks are processed.
	/// </summary>
	internal unsafe static void bdg()
	{
		Module1._atexit_m((delegate*<void>)(&Module1.bdh));
	}

	/// <summary>
	/// Appends endwith as a new entry to a list in dest, where entries are separated by nulls and
	/// the list ends with an empty one. dest holds bufsize characters, and the method returns dest.
	/// Null pointers or a zero size return dest unchanged.
	/// </summary>
	internal unsafe static char* strcpynull(char* dest, char* endwith, uint bufsize)
	{
		if (dest == null || endwith == null || bufsize == 0u)
		{
			return dest;
		}
		ushort num = *(ushort*)dest;
		// For an empty list, writing a second null makes the scan below stop at index 0, so the
		// entry starts at the beginning.
		if (num == 0 && bufsize > 1u)
		{
			dest[1] = '\0';
		}
		uint num2 = 0u;
		while (num2 < bufsize - 1u)
		{
			// Finds the first double null. In a non-empty list the first of the pair ends the last
			// entry, so the new entry starts one past it. Example: "a\0\0" gives a start index of
			// 2.
			if (dest[num2] == '\0' && dest[num2 + 1u] == '\0')
			{
				if (num != 0)
				{
					num2 += 1u;
				}
				break;
			}
			num2 += 1u;
		}
		// Copies until endwith's null, or until one slot is left for the terminator, so an entry
		// that is too long is cut short.
		char* ptr = endwith;
		while (num2 < bufsize - 1u && *ptr != '\0')
		{
			dest[num2] = *ptr;
			num2 += 1u;
			ptr++;
		}
		if (num2 < bufsize)
		{
			dest[num2] = '\0';
		}
		return dest;
	}

	/// <summary>
	/// Splits value into four 16-bit fields, most significant first; bdm rebuilds the value.
	/// Example: 0x0001000200030004 stores 1, 2, 3 and 4 at offsets 0, 2, 4 and 6.
	/// </summary>
	internal unsafe static version* bdl(version* b, ulong value)
	{
		*(short*)b = (short)(value >> 48);
		*(short*)((byte*)b + 2) = (short)(value >> 32);
		*(short*)((byte*)b + 4) = (short)(value >> 16);
		*(short*)((byte*)b + 6) = (short)value;
		return b;
	}

	/// <summary>
	/// Reads the fields as unsigned, so a field such as 0xFFFF written through a signed short by
	/// bdl round-trips without sign extension.
	/// </summary>
	internal unsafe static ulong bdm(version* b)
	{
		return (((ulong)(*(ushort*)b) << 16 | (ulong)(*(ushort*)((byte*)b + 2))) << 16 | (ulong)(*(ushort*)((byte*)b + 4))) << 16 | (ulong)(*(ushort*)((byte*)b + 6));
	}

	/// <summary>
	/// Multiplies two DiyFp values (64-bit significand at offset 0, int exponent at offset 8) into
	/// d, keeping the high 64 bits of the 128-bit product. Each significand is split into 32-bit
	/// halves. The low halves of the cross products and the high half of the low product are summed
	/// with 2^31 added, so shifting right by 32 rounds to nearest. The exponent becomes the sum of
	/// both exponents plus 64, which accounts for the dropped low 64 bits.
	/// </summary>
	internal unsafe static rapidjson.@internal.DiyFp* bdq(rapidjson.@internal.DiyFp* b, rapidjson.@internal.DiyFp* d, rapidjson.@internal.DiyFp* rhs)
	{
		ulong num = *(ulong*)b;
		ulong num2 = num >> 32;
		ulong num3 = num & 4294967295UL;
		ulong num4 = *(ulong*)rhs;
		ulong num5 = num4 >> 32;
		ulong num6 = num4 & 4294967295UL;
		ulong num7 = num5 * num3;
		ulong num8 = num6 * num2;
		*(ulong*)d = (2147483648UL + ((num6 * num3 >> 32) + (num8 & 4294967295UL) + (num7 & 4294967295UL)) >> 32) + num5 * num2 + (num8 >> 32) + (num7 >> 32);
		*(int*)((byte*)d + 8) = *(int*)((byte*)b + 8) + *(int*)((byte*)rhs + 8) + 64;
		return d;
	}

	/// <summary>
	/// Writes i in decimal into the writer's StringBuffer, whose stack keeps its top pointer at
	/// offset 12 and its end at offset 16. It reserves 11 bytes (a sign plus ten digits), formats
	/// with bdu, then moves top back by the unused part. It always returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool beb(rapidjson.Writer* b, int i)
	{
		rapidjson.StringBuffer* ptr = *(rapidjson.StringBuffer**)b;
		// Unless more than 11 bytes remain, cdp is called with 11 before the reservation is made.
		if ((uint)(*(int*)((byte*)ptr + 12) + 11) >= (uint)(*(int*)((byte*)ptr + 16)))
		{
			Module1.cdp((rapidjson.@internal.Stack*)ptr, 11u);
		}
		sbyte* ptr2 = (sbyte*)(*(uint*)((byte*)ptr + 12));
		*(int*)((byte*)ptr + 12) = *(int*)((byte*)ptr + 12) + 11;
		sbyte* ptr3 = ptr2;
		int num = i;
		if (i < 0)
		{
			*ptr2 = 45;
			ptr3 = ptr2 + 1;
			// Negates by two's complement. For int.MinValue the result stays negative, but the
			// cast to uint below reads it as 2147483648, which is the correct magnitude.
			num = ~i + 1;
		}
		sbyte* ptr4 = Module1.bdu((uint)num, ptr3);
		// The buffer is read from the writer again, and top is moved by the bytes written minus
		// the reservation. Example: -42 writes '-', '4', '2' and bdu returns ptr2+3, so top moves
		// by 3-11 = -8, a net gain of 3.
		rapidjson.StringBuffer* ptr5 = *(rapidjson.StringBuffer**)b;
		*(int*)((byte*)ptr5 + 12) = *(int*)((byte*)ptr5 + 12) + (int)(ptr4 - ptr2 - 11);
		return true;
	}

	/// <summary>
	/// Same reserve, format and trim pattern as beb, with 10 bytes (the most digits a 32-bit
	/// unsigned value needs) and no sign.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bec(rapidjson.Writer* b, uint u)
	{
		rapidjson.StringBuffer* ptr = *(rapidjson.StringBuffer**)b;
		if ((uint)(*(int*)((byte*)ptr + 12) + 10) >= (uint)(*(int*)((byte*)ptr + 16)))
		{
			Module1.cdp((rapidjson.@internal.Stack*)ptr, 10u);
		}
		sbyte* ptr2 = (sbyte*)(*(uint*)((byte*)ptr + 12));
		*(int*)((byte*)ptr + 12) = *(int*)((byte*)ptr + 12) + 10;
		sbyte* ptr3 = Module1.bdu(u, ptr2);
		rapidjson.StringBuffer* ptr4 = *(rapidjson.StringBuffer**)b;
		*(int*)((byte*)ptr4 + 12) = *(int*)((byte*)ptr4 + 12) + (int)(ptr3 - ptr2 - 10);
		return true;
	}

	/// <summary>
	/// Signed 64-bit form of beb: it reserves 21 bytes for a sign and the digits, and the magnitude
	/// goes through bdv.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bed(rapidjson.Writer* b, long i64)
	{
		rapidjson.StringBuffer* ptr = *(rapidjson.StringBuffer**)b;
		if ((uint)(*(int*)((byte*)ptr + 12) + 21) >= (uint)(*(int*)((byte*)ptr + 16)))
		{
			Module1.cdp((rapidjson.@internal.Stack*)ptr, 21u);
		}
		sbyte* ptr2 = (sbyte*)(*(uint*)((byte*)ptr + 12));
		*(int*)((byte*)ptr + 12) = *(int*)((byte*)ptr + 12) + 21;
		sbyte* ptr3 = ptr2;
		long num = i64;
		if (i64 < 0L)
		{
			*ptr2 = 45;
			ptr3 = ptr2 + 1;
			num = ~i64 + 1L;
		}
		sbyte* ptr4 = Module1.bdv((ulong)num, ptr3);
		rapidjson.StringBuffer* ptr5 = *(rapidjson.StringBuffer**)b;
		*(int*)((byte*)ptr5 + 12) = *(int*)((byte*)ptr5 + 12) + (int)(ptr4 - ptr2 - 21);
		return true;
	}

	/// <summary>
	/// Unsigned 64-bit form, reserving 20 bytes, the digit count of the largest value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bee(rapidjson.Writer* b, ulong u64)
	{
		rapidjson.StringBuffer* ptr = *(rapidjson.StringBuffer**)b;
		if ((uint)(*(int*)((byte*)ptr + 12) + 20) >= (uint)(*(int*)((byte*)ptr + 16)))
		{
			Module1.cdp((rapidjson.@internal.Stack*)ptr, 20u);
		}
		sbyte* ptr2 = (sbyte*)(*(uint*)((byte*)ptr + 12));
		*(int*)((byte*)ptr + 12) = *(int*)((byte*)ptr + 12) + 20;
		sbyte* ptr3 = Module1.bdv(u64, ptr2);
		rapidjson.StringBuffer* ptr4 = *(rapidjson.StringBuffer**)b;
		*(int*)((byte*)ptr4 + 12) = *(int*)((byte*)ptr4 + 12) + (int)(ptr3 - ptr2 - 20);
		return true;
	}

	/// <summary>
	/// Reserves 25 bytes for the text bea produces from d, then trims to its actual length.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bef(rapidjson.Writer* b, double d)
	{
		rapidjson.StringBuffer* ptr = *(rapidjson.StringBuffer**)b;
		if ((uint)(*(int*)((byte*)ptr + 12) + 25) >= (uint)(*(int*)((byte*)ptr + 16)))
		{
			Module1.cdp((rapidjson.@internal.Stack*)ptr, 25u);
		}
		sbyte* ptr2 = (sbyte*)(*(uint*)((byte*)ptr + 12));
		*(int*)((byte*)ptr + 12) = *(int*)((byte*)ptr + 12) + 25;
		sbyte* ptr3 = Module1.bea(d, ptr2);
		rapidjson.StringBuffer* ptr4 = *(rapidjson.StringBuffer**)b;
		*(int*)((byte*)ptr4 + 12) = *(int*)((byte*)ptr4 + 12) + (int)(ptr3 - ptr2 - 25);
		return true;
	}

	/// <summary>
	/// Makes a managed string from a narrow std::string. When the capacity at offset 20 is 16 or
	/// more, the characters live in a separate block whose pointer is at offset 0; otherwise they
	/// sit inline at the start of the object. A null pointer gives an empty string.
	/// </summary>
	internal unsafe static string CStringToMPString(std.@string* objstr)
	{
		sbyte* ptr;
		if (16u <= (uint)(*(int*)((byte*)objstr + 20)))
		{
			ptr = *(sbyte**)objstr;
		}
		else
		{
			ptr = (sbyte*)objstr;
		}
		string result;
		if (ptr != null)
		{
			result = new string((sbyte*)ptr);
		}
		else
		{
			result = string.Empty;
		}
		return result;
	}

	/// <summary>
	/// Wide form of the overload above. The inline buffer holds 8 UTF-16 units, so the threshold is
	/// 8.
	/// </summary>
	internal unsafe static string CStringToMPString(std.wstring* objstr)
	{
		char* ptr;
		if (8u <= (uint)(*(int*)((byte*)objstr + 20)))
		{
			ptr = *(char**)objstr;
		}
		else
		{
			ptr = (char*)objstr;
		}
		string result;
		if (ptr != null)
		{
			result = new string(ptr);
		}
		else
		{
			result = string.Empty;
		}
		return result;
	}

	/// <summary>
	/// Releases a StringBuffer's stack: free on the block at offset 8, then delete on the pointer
	/// at offset 4.
	/// </summary>
	internal unsafe static void bei(rapidjson.StringBuffer* b)
	{
		Module1.free(*(void**)((byte*)b + 8));
		Module1.delete(*(void**)((byte*)b + 4), 1u);
	}

	/// <summary>
	/// Does the same for the stack embedded 4 bytes into the writer.
	/// </summary>
	internal unsafe static void bej(rapidjson.Writer* b)
	{
		rapidjson.@internal.Stack* ptr = (rapidjson.@internal.Stack*)((byte*)b + 4);
		Module1.free(*(void**)((byte*)ptr + 8));
		Module1.delete(*(void**)((byte*)ptr + 4), 1u);
	}

	/// <summary>
	/// Copy-assigns the wide string at the start of b from A_0 through ddn, then copies the bytes
	/// at offsets 24 and 25.
	/// </summary>
	internal unsafe static std.gw* beq(std.gw* b, std.gw* A_0)
	{
		Module1.ddn((std.wstring*)b, (std.wstring*)A_0);
		*(sbyte*)((byte*)b + 24) = *(sbyte*)((byte*)A_0 + 24);
		*(sbyte*)((byte*)b + 25) = *(sbyte*)((byte*)A_0 + 25);
		return b;
	}

	/// <summary>
	/// Returns the display scale in percent, or 0 when the two measures disagree. One measure is
	/// GetDeviceCaps DESKTOPHORZRES (118) divided by HORZRES (8); the other is LOGPIXELSX (88)
	/// divided by 96.
	/// </summary>
	internal unsafe static int GetDPI()
	{
		HDC__* ptr = Module1.GetDC(null);
		double deviceCaps = Module1.GetDeviceCaps(ptr, 118);
		int num = (int)(deviceCaps / Module1.GetDeviceCaps(ptr, 8) * 100.0);
		int num2 = (int)((double)Module1.GetDeviceCaps(ptr, 88) / 96.0 * 100.0);
		Module1.ReleaseDC(null, ptr);
		int result;
		// If either measure is exactly 100, the other one is returned. Example: a ratio of 100
		// with 120 dpi (125) returns 125, while 150 against 125 returns 0.
		if (num == 100)
		{
			result = num2;
		}
		else if (num2 == 100)
		{
			result = num;
		}
		else if (num == num2)
		{
			result = num;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Formats only red, green and blue as two-digit uppercase hex and drops alpha. Example: RGB
	/// 255, 128, 0 gives "#FF8000".
	/// </summary>
	internal static string ColorToHtml(System.Drawing.Color color)
	{
		return string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
	}

	/// <summary>
	/// Turns a color channel string into a value from 0 to 255. A value ending in % is scaled by
	/// 255/100, anything else is parsed as an integer, and both results are clamped. Text that
	/// cannot be parsed makes float.Parse or int.Parse throw.
	/// </summary>
	internal unsafe static int beu(z.__l18.hb* b, string val)
	{
		int result;
		if (val.EndsWith("%"))
		{
			// Math.Round rounds halves to even, so "50%" gives 0.5 * 255 = 127.5, which becomes
			// 128; "150%" gives 383, which is clamped to 255.
			int value = (int)Math.Round((float)((double)float.Parse(val.TrimEnd(new char[] { '%' })) / 100.0) * 255.0);
			if (value < 0)
			{
				result = 0;
			}
			else
			{
				int num;
				if (value <= 255)
				{
					num = value;
				}
				else
				{
					num = 255;
				}
				result = num;
			}
		}
		else
		{
			int value2 = int.Parse(val);
			if (value2 < 0)
			{
				result = 0;
			}
			else
			{
				int num2;
				if (value2 <= 255)
				{
					num2 = value2;
				}
				else
				{
					num2 = 255;
				}
				result = num2;
			}
		}
		return result;
	}

	/// <summary>
	/// Destroys the PRI file instance whose handle is at offset 0 and zeros the field, so a second
	/// call does nothing.
	/// </summary>
	internal unsafe static void bfs(prifile* b)
	{
		uint num = (uint)(*(int*)b);
		if (num != 0u)
		{
			Module1.DestroyPriFileInstance((CSPRIFILE__*)num);
			*(int*)b = 0;
		}
	}

	internal unsafe static void bfw(prifile.reltask* b)
	{
		Module1.bxm((std.jx*)b);
	}

	/// <summary>
	/// Stores the reader handle pointer, the PRI bundle and two flag pointers at offsets 0, 4, 8
	/// and 12, and returns b.
	/// </summary>
	internal unsafe static package_reader.properties* bhc(package_reader.properties* b, PKGREADER__** hReader, prifilebundle* pri, bool* up, bool* resc)
	{
		*(int*)b = (int)hReader;
		*(int*)((byte*)b + 4) = (int)pri;
		*(int*)((byte*)b + 8) = (int)up;
		*(int*)((byte*)b + 12) = (int)resc;
		return b;
	}

	/// <summary>
	/// Destroys the application enumerator at offset 4 if one is set, and clears the field either
	/// way.
	/// </summary>
	internal unsafe static void bhi(package_reader.applications* b)
	{
		uint num = (uint)(*(int*)((byte*)b + 4));
		if (num != 0u)
		{
			Module1.DestroyPackageApplications((APPENUMERATOR__*)num);
		}
		*(int*)((byte*)b + 4) = 0;
	}

	/// <summary>
	/// Loads a package file. The path is assigned to the wide string at offset 4, its characters
	/// are taken by the same inline-or-heap rule as CStringToMPString, and LoadPackageFromFile is
	/// called with the reader handle at offset 0. Any nonzero result counts as success.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bhw(package_reader* b, std.wstring* path)
	{
		std.wstring* ptr = Module1.bqs((std.wstring*)((byte*)b + 4), path);
		char* ptr2;
		if (8u <= (uint)(*(int*)((byte*)ptr + 20)))
		{
			ptr2 = *(char**)ptr;
		}
		else
		{
			ptr2 = (char*)ptr;
		}
		byte b2;
		if (Module1.LoadPackageFromFile(*(PKGREADER__**)b, ptr2) == 0)
		{
			b2 = 0;
		}
		else
		{
			b2 = 1;
		}
		byte b3 = b2;
		return b3 != 0;
	}

	/// <summary>
	/// Copies a 320-byte find_pkginfo field by field: a byte at 0, the block at 8 through bjh, the
	/// block at 168 through bji, the bytes at 268 and 269, a wide string at 272, and two members at
	/// 296 and 308 through bqf.
	/// </summary>
	internal unsafe static find_pkginfo* bjg(find_pkginfo* b, find_pkginfo* A_0)
	{
		*(sbyte*)b = *(sbyte*)A_0;
		Module1.bjh((find_pkginfo.ip*)((byte*)b + 8), (find_pkginfo.ip*)((byte*)A_0 + 8));
		Module1.bji((find_pkginfo.iq*)((byte*)b + 168), (find_pkginfo.iq*)((byte*)A_0 + 168));
		*(sbyte*)((byte*)b + 268) = *(sbyte*)((byte*)A_0 + 268);
		*(sbyte*)((byte*)b + 269) = *(sbyte*)((byte*)A_0 + 269);
		Module1.bqs((std.wstring*)((byte*)b + 272), (std.wstring*)((byte*)A_0 + 272));
		Module1.bqf((std.gm*)((byte*)b + 296), (std.gm*)((byte*)A_0 + 296));
		Module1.bqf((std.gm*)((byte*)b + 308), (std.gm*)((byte*)A_0 + 308));
		return b;
	}

	/// <summary>
	/// Copies six wide strings spaced 24 bytes apart, then an 8-byte field at 144 and a 2-byte
	/// field at 152.
	/// </summary>
	internal unsafe static find_pkginfo.ip* bjh(find_pkginfo.ip* b, find_pkginfo.ip* A_0)
	{
		Module1.bqs((std.wstring*)b, (std.wstring*)A_0);
		Module1.bqs((std.wstring*)((byte*)b + 24), (std.wstring*)((byte*)A_0 + 24));
		Module1.bqs((std.wstring*)((byte*)b + 48), (std.wstring*)((byte*)A_0 + 48));
		Module1.bqs((std.wstring*)((byte*)b + 72), (std.wstring*)((byte*)A_0 + 72));
		Module1.bqs((std.wstring*)((byte*)b + 96), (std.wstring*)((byte*)A_0 + 96));
		Module1.bqs((std.wstring*)((byte*)b + 120), (std.wstring*)((byte*)A_0 + 120));
		*(long*)((byte*)b + 144) = *(long*)((byte*)A_0 + 144);
		*(short*)((byte*)b + 152) = *(short*)((byte*)A_0 + 152);
		return b;
	}

	/// <summary>
	/// Copies four wide strings, then the bytes at 96 and 97.
	/// </summary>
	internal unsafe static find_pkginfo.iq* bji(find_pkginfo.iq* b, find_pkginfo.iq* A_0)
	{
		Module1.bqs((std.wstring*)b, (std.wstring*)A_0);
		Module1.bqs((std.wstring*)((byte*)b + 24), (std.wstring*)((byte*)A_0 + 24));
		Module1.bqs((std.wstring*)((byte*)b + 48), (std.wstring*)((byte*)A_0 + 48));
		Module1.bqs((std.wstring*)((byte*)b + 72), (std.wstring*)((byte*)A_0 + 72));
		*(sbyte*)((byte*)b + 96) = *(sbyte*)((byte*)A_0 + 96);
		*(sbyte*)((byte*)b + 97) = *(sbyte*)((byte*)A_0 + 97);
		return b;
	}

	internal unsafe static void bjm(notice.autostr* b)
	{
		Module1.bjj((notice.destruct*)((byte*)b + 8));
	}

	/// <summary>
	/// Native callback that passes a non-null pCustom to bou and ignores null.
	/// </summary>
	internal unsafe static void ToastNoticeEventCallback(void* pCustom)
	{
		if (pCustom != null)
		{
			Module1.bou((std.jx*)pCustom);
		}
	}

	/// <summary>
	/// Escapes text for use inside XML: setting InnerText and then reading InnerXml turns markup
	/// characters into entities. Example: "a&lt;b&amp;c" gives "a&amp;lt;b&amp;amp;c".
	/// </summary>
	internal static string EscapeToInnerXml(string str)
	{
		XmlDocument xmlDocument = new XmlDocument();
		// The document has no XML declaration, so FirstChild is the body element itself.
		xmlDocument.LoadXml("<body></body>");
		XmlNode firstChild = xmlDocument.FirstChild;
		firstChild.InnerText = str;
		return firstChild.InnerXml;
	}

	/// <summary>
	/// Registers bka for module exit, in the same way as bdg.
	/// </summary>
	internal unsafe static void bjz()
	{
		Module1._atexit_m((delegate*<void>)(&Module1.bka));
	}

	/// <summary>
	/// Registers bkc for module exit in the same way.
	/// </summary>
	internal unsafe static void bkb()
	{
		Module1._atexit_m((delegate*<void>)(&Module1.bkc));
	}

	/// <summary>
	/// Native progress callback. context must be a GCHandle pointer whose target is an
	/// InstallProgressCallbackDelegate, and the handle must stay allocated while callbacks can
	/// arrive. A null context or a null target does nothing; a target of another type makes the
	/// cast throw InvalidCastException.
	/// </summary>
	internal unsafe static void InstallProgressCallback(uint progress, void* context)
	{
		if (context != null)
		{
			InstallProgressCallbackDelegate installProgressCallbackDelegate = (InstallProgressCallbackDelegate)GCHandle.FromIntPtr(new IntPtr(context)).Target;
			if (installProgressCallbackDelegate != null)
			{
				installProgressCallbackDelegate(progress);
			}
		}
	}

	internal unsafe static void bkn(std.jc* b)
	{
		std.jc* ptr = (std.jc*)((byte*)b + 112);
		Module1.bqz(ptr);
		Module1.czo((std.wios*)ptr);
	}

	internal unsafe static void bks(std.ja* b)
	{
		Module1.bwg((std.kn*)b);
	}

	internal unsafe static std.jb* bku(std.jg* b, std.jb* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	/// <summary>
	/// Appends a copy of *_Val to a vector of 432-byte pkginfo items. When _Val points into the
	/// vector's own storage, its index is computed first so the source can be found again after brz
	/// grows the buffer. Example: _Val at first + 864 gives index 2, and the copy then reads from
	/// the new first + 864.
	/// </summary>
	internal unsafe static void bkx(std.iv* b, pkginfo* _Val)
	{
		int num = *(int*)((byte*)b + 4);
		if ((uint)_Val < (uint)num && (uint)(*(int*)b) <= (uint)_Val)
		{
			int index = (int)(((byte*)_Val - (byte*)(*(int*)b)) / 432);
			if (num == *(int*)((byte*)b + 8))
			{
				Module1.brz(b, 1u);
			}
			pkginfo* ptr = (pkginfo*)(*(int*)((byte*)b + 4));
			if (ptr != null)
			{
				// Copies into the slot at last with bij. If that throws, the two-pointer delete
				// releases nothing, the exception is rethrown and last is not advanced.
				try
				{
					Module1.bij(ptr, (pkginfo*)(index * 432 + *(int*)b));
				}
				catch
				{
					Module1.delete(ptr, ptr);
					throw;
				}
			}
			*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) + 432;
		}
		else
		{
			// A source outside the vector is not moved when the buffer grows, so it is copied
			// directly.
			if (num == *(int*)((byte*)b + 8))
			{
				Module1.brz(b, 1u);
			}
			pkginfo* ptr2 = (pkginfo*)(*(int*)((byte*)b + 4));
			if (ptr2 != null)
			{
				try
				{
					Module1.bij(ptr2, _Val);
				}
				catch
				{
					Module1.delete(ptr2, ptr2);
					throw;
				}
			}
			*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) + 432;
		}
	}

	/// <summary>
	/// Returns the last pointer as the end position; bkz below returns first as the begin position,
	/// and the later pairs follow the same pattern.
	/// </summary>
	internal unsafe static std.ix* bky(std.iv* b, std.ix* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.ix* bkz(std.iv* b, std.ix* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	/// <summary>
	/// Points the GCHandle stored at b to t. The slot must come from blc and must not yet have been
	/// freed by blb.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static jh* bla(jh* b, MainHtmlWnd t)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		gchandle.Target = t;
		return b;
	}

	/// <summary>
	/// Frees the handle and zeros the slot, so the slot must not be used afterward.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void blb(jh* b)
	{
		GCHandle gchandle = (GCHandle)new IntPtr(*(int*)b);
		gchandle.Free();
		*(int*)b = 0;
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores it in the 32-bit slot at b. bla then
	/// sets the object, which keeps it reachable until blb.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static jh* blc(jh* b)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)b = (int)intPtr.ToPointer();
		return b;
	}

	/// <summary>
	/// Same aliasing-aware push-back as bkx, for 320-byte find_pkginfo items, growing with bsb and
	/// copying with bja.
	/// </summary>
	internal unsafe static void bld(std.it* b, find_pkginfo* _Val)
	{
		int num = *(int*)((byte*)b + 4);
		if ((uint)_Val < (uint)num && (uint)(*(int*)b) <= (uint)_Val)
		{
			int index = (int)(((byte*)_Val - (byte*)(*(int*)b)) / 320);
			if (num == *(int*)((byte*)b + 8))
			{
				Module1.bsb(b, 1u);
			}
			find_pkginfo* ptr = (find_pkginfo*)(*(int*)((byte*)b + 4));
			if (ptr != null)
			{
				try
				{
					Module1.bja(ptr, (find_pkginfo*)(index * 320 + *(int*)b));
				}
				catch
				{
					Module1.delete(ptr, ptr);
					throw;
				}
			}
			*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) + 320;
		}
		else
		{
			if (num == *(int*)((byte*)b + 8))
			{
				Module1.bsb(b, 1u);
			}
			find_pkginfo* ptr2 = (find_pkginfo*)(*(int*)((byte*)b + 4));
			if (ptr2 != null)
			{
				try
				{
					Module1.bja(ptr2, _Val);
				}
				catch
				{
					Module1.delete(ptr2, ptr2);
					throw;
				}
			}
			*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) + 320;
		}
	}

	internal unsafe static std.iz* ble(std.it* b, std.iz* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.iz* blf(std.it* b, std.iz* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void blg(std.it* b)
	{
		Module1.bsa(b);
	}

	internal unsafe static void bli(std.ir* b)
	{
		Module1.bwl((std.ji*)b);
	}

	internal unsafe static std.fb* blk(std.jj* b, std.fb* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static std.fc* blm(std.fx* b, std.fc* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static std.fd* blo(std.fy* b, std.fd* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static std.ik* blr(std.jk* b, std.ik* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.ik* bls(std.jk* b, std.ik* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void blu(std.jk* b)
	{
		Module1.bsq(b);
	}

	internal unsafe static std.ij* blx(std.iu* b, std.ij* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.ij* bly(std.iu* b, std.ij* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void bma(std.iu* b)
	{
		Module1.bsu(b);
	}

	/// <summary>
	/// Moves the three pointers from _Right into b and nulls them in _Right, leaving _Right empty.
	/// </summary>
	internal unsafe static std.iu* ddg(std.iu* b, std.iu* _Right)
	{
		*(int*)b = *(int*)_Right;
		*(int*)((byte*)b + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)b + 8) = *(int*)((byte*)_Right + 8);
		*(int*)_Right = 0;
		*(int*)((byte*)_Right + 4) = 0;
		*(int*)((byte*)_Right + 8) = 0;
		return b;
	}

	internal unsafe static std.ih* bme(std.jl* b, std.ih* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.ih* bmf(std.jl* b, std.ih* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void bmh(std.jl* b)
	{
		Module1.bsx(b);
	}

	internal unsafe static std.ii* bmi(std.fz* b, std.ii* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	/// <summary>
	/// Zeros both fields, then stores in the first one the pointer that byx returns for this
	/// object; bmm does the same with bym.
	/// </summary>
	internal unsafe static std.il* bml(std.il* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)b = (int)Module1.byx((std.lp*)b);
		return b;
	}

	internal unsafe static std.ic* bmm(std.ic* b)
	{
		*(int*)b = 0;
		*(int*)((byte*)b + 4) = 0;
		*(int*)b = (int)Module1.bym((std.ld*)b);
		return b;
	}

	internal unsafe static std.ig* bmo(std.hs* b, std.ig* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.ig* bmp(std.hs* b, std.ig* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void bmq(std.hs* b)
	{
		Module1.btd(b);
	}

	internal unsafe static std.ie* bmr(std.hq* b, std.ie* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.ie* bms(std.hq* b, std.ie* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void bmt(std.hq* b)
	{
		Module1.btf(b);
	}

	/// <summary>
	/// Passes the first and last pointers to cbx, then sets last back to first. The size becomes
	/// zero while the buffer and the end pointer at offset 8 are kept.
	/// </summary>
	internal unsafe static void bmv(std.hp* b)
	{
		Module1.cbx(*(int*)b, *(int*)((byte*)b + 4), (std.ls*)b);
		*(int*)((byte*)b + 4) = *(int*)b;
	}

	/// <summary>
	/// Aliasing-aware push-back, as in bkx, for 24-byte package_reader.application items, growing
	/// with bti and copying with chs.
	/// </summary>
	internal unsafe static void bmw(std.hp* b, package_reader.application* _Val)
	{
		int num = *(int*)((byte*)b + 4);
		if ((uint)_Val < (uint)num && (uint)(*(int*)b) <= (uint)_Val)
		{
			int index = (int)(((byte*)_Val - (byte*)(*(int*)b)) / 24);
			if (num == *(int*)((byte*)b + 8))
			{
				Module1.bti(b, 1u);
			}
			package_reader.application* ptr = (package_reader.application*)(*(int*)((byte*)b + 4));
			if (ptr != null)
			{
				try
				{
					Module1.chs(ptr, (package_reader.application*)(index * 24 + *(int*)b));
				}
				catch
				{
					Module1.delete(ptr, ptr);
					throw;
				}
			}
			*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) + 24;
		}
		else
		{
			if (num == *(int*)((byte*)b + 8))
			{
				Module1.bti(b, 1u);
			}
			package_reader.application* ptr2 = (package_reader.application*)(*(int*)((byte*)b + 4));
			if (ptr2 != null)
			{
				try
				{
					Module1.chs(ptr2, _Val);
				}
				catch
				{
					Module1.delete(ptr2, ptr2);
					throw;
				}
			}
			*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) + 24;
		}
	}

	internal unsafe static std.ht* bmx(std.hp* b, std.ht* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.ht* bmy(std.hp* b, std.ht* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void bmz(std.hp* b)
	{
		Module1.bth(b);
	}

	internal unsafe static std.dl* bnc(std.jn* b, std.dl* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.dl* bnd(std.jn* b, std.dl* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void bne(std.jn* b)
	{
		Module1.btj(b);
	}

	internal unsafe static std.hn* bnh(std.jp* b, std.hn* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	/// <summary>
	/// Walks the 8-byte PRI_INST items from first to last, destroying each non-zero PRI file handle
	/// at offset 4 and zeroing it as bfs does. It then sets last to first, which empties the vector
	/// without freeing its buffer.
	/// </summary>
	internal unsafe static void bni(std.jq* b)
	{
		prifilebundle.PRI_INST* end = (prifilebundle.PRI_INST*)(*(int*)((byte*)b + 4));
		prifilebundle.PRI_INST* ptr = (prifilebundle.PRI_INST*)(*(int*)b);
		while (ptr != end)
		{
			prifile* ptr2 = (prifile*)((byte*)ptr + 4);
			uint num2 = (uint)(*(int*)ptr2);
			if (num2 != 0u)
			{
				Module1.DestroyPriFileInstance((CSPRIFILE__*)num2);
				*(int*)ptr2 = 0;
			}
			ptr = (prifilebundle.PRI_INST*)((byte*)ptr + 8);
		}
		*(int*)((byte*)b + 4) = *(int*)b;
	}

	internal unsafe static std.hm* bnj(std.jq* b, std.hm* d)
	{
		*(int*)d = *(int*)((byte*)b + 4);
		return d;
	}

	internal unsafe static std.hm* bnk(std.jq* b, std.hm* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static void bnl(std.jq* b)
	{
		Module1.btp(b);
	}

	internal unsafe static std.ho* bnn(std.ga* b, std.ho* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}

	internal unsafe static std.hj* bnr(std.js* b, std.hj* d)
	{
		*(int*)d = *(int*)b;
		return d;
	}
}
