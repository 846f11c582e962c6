/*
 * Declares the native entry points and fixed-address static state used by a class that mixes
 * managed and native code. The entry points cover Win32 and shell APIs bound by method name to the
 * named system DLLs, C runtime and C++ standard library routines for streams, locales, memory and
 * exceptions, package, PRI resource and list routines in pkgread.dll, prifile.dll and lists.dll,
 * and pugixml and rapidjson helpers. Declarations that carry only MethodImplOptions.Unmanaged and
 * no DllImport are native code inside this same module, so no DLL lookup happens for them. Many
 * entries form acquire/release pairs with matching types, such as CreatePackageReader with
 * DestroyPackageReader or GetDC with ReleaseDC, and callers must pair them on every path. The
 * fixed-address statics give native code stable pointers into managed static storage: an
 * exit-callback range, its lock and count, and four c.Progress objects with their guards.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

/// <summary>
/// InstallProgressCallback hands each progress value of an install to the delegate behind its context.
/// </summary>
internal delegate void InstallProgressCallbackDelegate(uint progress);

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for the life of the application
	/// domain, so native code can hold a pointer to it. It and the next field are both pointers to
	/// parameterless function pointers. Read as a start/end pair, end minus begin counts the
	/// delegate*&lt;void&gt; slots: begin at slot 0 and end at slot 3 covers 3 entries.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Same type and fixed placement as the field above. Where the two bound one run of slots, end
	/// must never fall below begin, or the slot count would come out negative.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw untyped pointer at a fixed address. Its target's layout is opaque to managed code, so
	/// only native code can dereference it meaningfully.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* atExitLock;

	/// <summary>
	/// Int count kept beside atExitLock and fixed in place, so native code can update it through a
	/// pointer. A value read here is current only if every update goes through that same address.
	/// </summary>
	[FixedAddressValueType]
	internal static int atExitLockRefCount;

	/// <summary>
	/// Unsigned size kept at a fixed address for native updates. As a uint it cannot go negative:
	/// subtracting 1 from 0 wraps to 4294967295.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Static c.Progress value at a fixed address, so native code can keep a pointer to it across
	/// calls without the runtime moving it.
	/// </summary>
	[FixedAddressValueType]
	internal static c.Progress firstProgress;

	/// <summary>
	/// Int guard paired by name with firstProgress. Being fixed in place, native code can test and
	/// set it through one stable pointer.
	/// </summary>
	[FixedAddressValueType]
	internal static int firstProgressGuard;

	/// <summary>
	/// Second c.Progress static, pinned the same way as the first so native pointers to it stay
	/// valid.
	/// </summary>
	[FixedAddressValueType]
	internal static c.Progress secondProgress;

	/// <summary>
	/// Separate guard for secondProgress, so its state is tracked apart from firstProgressGuard.
	/// </summary>
	[FixedAddressValueType]
	internal static int secondProgressGuard;

	/// <summary>
	/// Third c.Progress static. Unlike the first two, it has no guard field declared beside it.
	/// </summary>
	[FixedAddressValueType]
	internal static c.Progress thirdProgress;

	/// <summary>
	/// One-byte flag paired with fourthProgress instead of an int guard. A static bool defaults to
	/// false, so it starts cleared.
	/// </summary>
	[FixedAddressValueType]
	internal static bool fourthProgressReady;

	/// <summary>
	/// Fourth c.Progress static, fixed in place. Its companion flag is fourthProgressReady above.
	/// </summary>
	[FixedAddressValueType]
	internal static c.Progress fourthProgress;

	/// <summary>
	/// Reverses EncodePointer for the current process, so a pointer stored in encoded form must
	/// pass through here before it is called or dereferenced. The reliability contract lets it run
	/// inside constrained execution regions without corrupting state.
	/// </summary>
	[DllImport("KERNEL32.dll")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Encodes a pointer with a per-process secret. The result only round-trips through
	/// DecodePointer in the same process, so encoded values cannot be persisted or handed to
	/// another process. Null does not in general encode to null, so null checks belong after
	/// decoding.
	/// </summary>
	[SecurityCritical]
	[DllImport("KERNEL32.dll")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	/// <summary>
	/// Native wide-character startup routine implemented in this module. PreserveSig returns its
	/// uint result untouched, with no HRESULT-to-exception translation.
	/// </summary>
	[STAThread]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern uint _wWinMainCRTStartup();

	/// <summary>
	/// ThisCall makes p0 the object pointer, here the locale id under construction, and p1 its
	/// initial value. The returned pointer is the constructed object's address.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale.id* LocaleIdConstruct(std.locale.id* p0, uint p1);

	/// <summary>
	/// ThisCall with the locale id as the object. The uint result is the index used when a facet is
	/// registered in a locale implementation.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint LocaleIdToIndex(std.locale.id* p0);

	/// <summary>
	/// Registers facet p1 in the locale implementation p0 at index p2. The index has to come from
	/// the same facet kind's id, or lookups by that id will find a different facet.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	internal static extern unsafe void LocimpAddFacet(std.locale._Locimp* p0, std.locale.facet* p1, uint p2);

	/// <summary>
	/// One-byte bool result, marshalled as U1 to match a C++ bool. True means conversion through
	/// this codecvt is the identity, so callers can copy characters instead of calling CodecvtIn or
	/// CodecvtOut.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool CodecvtAlwaysNoconv(std.codecvt_base* p0);

	/// <summary>
	/// Converts narrow bytes p2..p3 into wide characters p5..p6 with shift state p1. On return, p4
	/// and p7 point one past the last byte consumed and the last char written. The int result
	/// follows the codecvt codes: 0 ok, 1 partial, 2 error, 3 noconv. On partial, the caller
	/// resumes from *p4 with a new output buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CodecvtIn(std.codecvt* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4, char* p5, char* p6, char** p7);

	/// <summary>
	/// Mirror of CodecvtIn: wide chars p2..p3 go to bytes p5..p6, with *p4 and *p7 marking
	/// progress. A 2-byte output buffer for a character needing 3 bytes yields partial and leaves
	/// *p4 at that character.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int CodecvtOut(std.codecvt* p0, _Mbstatet* p1, char* p2, char* p3, char** p4, sbyte* p5, sbyte* p6, sbyte** p7);

	/// <summary>
	/// Writes into p2..p3 the bytes needed to return shift state p1 to its initial state, setting
	/// *p4 past the last byte written. Stateless encodings report noconv and write nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int CodecvtUnshift(std.codecvt* p0, _Mbstatet* p1, sbyte* p2, sbyte* p3, sbyte** p4);

	/// <summary>
	/// ThisCall constructor for a codecvt at p0, with p1 as its reference-count argument. It
	/// returns the same object address for chaining.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.codecvt* CodecvtConstruct(std.codecvt* p0, uint p1);

	/// <summary>
	/// Cdecl because it is a static member with no object pointer. p0 is an out slot for a facet
	/// built from locale p1, and the uint result is that facet's category.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe uint CodecvtGetCategory(std.locale.facet** p0, std.locale* p1);

	/// <summary>
	/// Destroys the codecvt at p0 in place. The memory itself is not released by this call, so its
	/// owner still frees it.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void CodecvtDestruct(std.codecvt* p0);

	/// <summary>
	/// ThisCall on a std.gh object with one signed byte in and one signed byte out.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte CharCtypeConvert(std.gh* p0, sbyte p1);

	/// <summary>
	/// Static, Cdecl counterpart of CodecvtGetCategory for a different facet: out facet slot p0,
	/// source locale p1, uint category result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint CharCtypeGetCategory(std.locale.facet** p0, std.locale* p1);

	/// <summary>
	/// p1 and the result are marshalled as U2, so a full 16-bit UTF-16 unit passes through
	/// unchanged; chars above 0x7FFF keep their value instead of being sign-extended.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char WideCtypeToLower(std.gi* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	/// <summary>
	/// Same marshalling as WideCtypeToLower, on the same std.gi object type.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char WideCtypeToUpper(std.gi* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	/// <summary>
	/// Static category lookup for the wide facet used by the two case-mapping calls above, with the
	/// same out-slot and locale arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe uint WideCtypeGetCategory(std.locale.facet** p0, std.locale* p1);

	/// <summary>
	/// U1 marshalling returns a one-byte C++ bool. True only when the stream has no error bits set,
	/// so a stream at end-of-file reports false.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IosBaseGood(std.ios_base* p0);

	/// <summary>
	/// Returns by hidden pointer: p1 is caller storage that receives a copy of the stream's locale,
	/// and the same address comes back. The caller must destroy that copy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale* IosBaseGetLocale(std.ios_base* p0, std.locale* p1);

	/// <summary>
	/// Native routine in this module with PreserveSig. p1 and p2 are passed straight through, and a
	/// zero int result means the critical section was not initialised and must not be entered.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int InitCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	/// <summary>
	/// Constructs the ATL module object at p0 in place and returns its address.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe ATL.CAtlComModule* AtlComModuleConstruct(ATL.CAtlComModule* p0);

	/// <summary>
	/// Destroys the ATL module object in place. It takes the same pointer that
	/// AtlComModuleConstruct returned.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void AtlComModuleDestruct(ATL.CAtlComModule* p0);

	/// <summary>
	/// Takes the same module pointer as construct and destruct. Calling it before
	/// AtlComModuleDestruct keeps the object valid while it runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AtlComModuleTerm(ATL.CAtlComModule* p0);

	/// <summary>
	/// ThisCall constructor building the std.kd object at p0 from the narrow message string p1,
	/// returning the object's address.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.kd* ErrorConstruct(std.kd* p0, sbyte* p1);

	/// <summary>
	/// Destroys a wide input stream in place. It does not destroy the stream buffer the stream
	/// reads from, which has its own destructor.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	internal static extern unsafe void InputStreamDestruct(std.wistream* p0);

	/// <summary>
	/// Sets up the get and put area pointers of the wide stream buffer at p0, so it starts with
	/// empty areas.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBufferInit(std.wstreambuf* p0);

	/// <summary>
	/// Installs locale p2 in the wide stream and returns the previous locale through caller storage
	/// p1. The old locale copy must be destroyed by the caller.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	internal static extern unsafe std.locale* BasicIosImbue(std.wios* p0, std.locale* p1, std.locale* p2);

	/// <summary>
	/// Destroys the wide ios base object in place. Any derived stream built on it has to be
	/// destroyed first.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void BasicIosDestruct(std.wios* p0);

	/// <summary>
	/// ThisCall constructor: p0 is the stream object, p1 the buffer it reads from, and p2 (one-byte
	/// bool) and p3 are passed as given. The buffer must outlive the stream.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.wistream* InputStreamConstruct(std.wistream* p0, std.wstreambuf* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

	/// <summary>
	/// Start of the get area. Get-area pointers satisfy eback &lt;= gptr &lt;= egptr. With a
	/// 10-char buffer and 4 chars consumed, eback is buf, gptr is buf+4 and egptr is buf+10,
	/// leaving 6 chars.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* StreamBufferEback(std.wstreambuf* p0);

	/// <summary>
	/// Current read position inside the get area. It equals egptr when no buffered input remains.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	internal static extern unsafe char* StreamBufferGptr(std.wstreambuf* p0);

	/// <summary>
	/// One past the last readable char of the get area. egptr minus gptr gives the chars still
	/// available without refilling.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	internal static extern unsafe char* StreamBufferEgptr(std.wstreambuf* p0);

	/// <summary>
	/// Start of the put area, the first counterpart of the get-area pointers above for output.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* StreamBufferPbase(std.wstreambuf* p0);

	/// <summary>
	/// Sets eback, gptr and egptr to p1, p2 and p3 in that order, so they must satisfy p1 &lt;= p2
	/// &lt;= p3. Passing three nulls empties the get area.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void StreamBufferSetg(std.wstreambuf* p0, char* p1, char* p2, char* p3);

	/// <summary>
	/// Current write position in the put area. pptr minus pbase is the number of chars written but
	/// not yet flushed.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* StreamBufferPptr(std.wstreambuf* p0);

	/// <summary>
	/// End of the put area. When pptr reaches it, the next write must go through overflow.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* StreamBufferEpptr(std.wstreambuf* p0);

	/// <summary>
	/// Returns the current get pointer and then advances it by one char, as a post-increment.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* StreamBufferGninc(std.wstreambuf* p0);

	/// <summary>
	/// Moves the get pointer back by one char and returns the new position. It requires gptr to be
	/// above eback.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	internal static extern unsafe char* StreamBufferGndec(std.wstreambuf* p0);

	/// <summary>
	/// ThisCall constructor for the wide ios base at p0. Its stream buffer is attached separately.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.wios* BasicIosConstruct(std.wios* p0);

	/// <summary>
	/// Returns the stream buffer attached to the stream. The result can be null when none was set,
	/// so callers check it before reading.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.wstreambuf* BasicIosRdbuf(std.wios* p0);

	/// <summary>
	/// Replaces the stream's state with exactly p1 rather than adding to it, so passing 0 clears
	/// every error bit. p2 is a one-byte flag passed as given.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void BasicIosClear(std.wios* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Destroys the wide stream buffer in place. Any stream using it must be destroyed first.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBufferDestruct(std.wstreambuf* p0);

	/// <summary>
	/// Returns the buffer's locale through hidden return slot p1. The caller destroys that copy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale* StreamBufferGetLocale(std.wstreambuf* p0, std.locale* p1);

	/// <summary>
	/// ThisCall constructor for a wide stream buffer at p0, returning its address.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	internal static extern unsafe std.wstreambuf* StreamBufferConstruct(std.wstreambuf* p0);

	/// <summary>
	/// Peeks at the current char without advancing. With buffer "ab" and gptr at 'a', it returns
	/// 'a' and gptr stays put. 0xFFFF, the WEOF value, signals no input.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort StreamBufferSgetc(std.wstreambuf* p0);

	/// <summary>
	/// Advances one char, then peeks. From 'a' in "ab" it returns 'b' and leaves gptr on 'b'; it
	/// returns 0xFFFF when the advance hits the end.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort StreamBufferSnextc(std.wstreambuf* p0);

	/// <summary>
	/// Maps narrow char p1 to a wide char using the stream's locale. U2 return marshalling keeps
	/// the full 16-bit value.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	internal static extern unsafe char BasicIosWiden(std.wios* p0, sbyte p1);

	/// <summary>
	/// Returns the current char and then advances. From 'a' in "ab" it yields 'a' and leaves gptr
	/// on 'b'; 0xFFFF means no input.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ushort StreamBufferSbumpc(std.wstreambuf* p0);

	/// <summary>
	/// Readies the stream for extraction. When p1 is false, leading whitespace is skipped first.
	/// The one-byte result is true only if the stream is still good afterwards, so callers skip
	/// reading on false.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool InputStreamPrefix(std.wistream* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// Cdecl import from prifile.dll that builds a CSPRIFILE__ from stream p0. The returned pointer
	/// type is the one DestroyPriFileInstance accepts.
	/// </summary>
	[DllImport("prifile.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe CSPRIFILE__* CreatePriFileInstanceFromStream(COISTREAM__* p0);

	/// <summary>
	/// Raw C allocation from msvcrt. It returns null on failure instead of throwing, and the block
	/// must go back to free from the same runtime.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* malloc(uint p0);

	/// <summary>
	/// Takes the APPENUMERATOR__ pointer type that GetPackageApplications returns. After this call,
	/// that pointer must not be used again.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyPackageApplications(APPENUMERATOR__* p0);

	/// <summary>
	/// p1 is reserved and must be null, and p2 carries the load flags. Each successful load raises
	/// the module's reference count, so it needs exactly one matching FreeLibrary.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe HINSTANCE__* LoadLibraryExW(char* p0, void* p1, uint p2);

	/// <summary>
	/// Returns an HRESULT rather than setting the last error. Negative values are failures. Margins
	/// of -1 on every side extend the frame over the whole client area.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("dwmapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int DwmExtendFrameIntoClientArea(HWND__* p0, _MARGINS* p1);

	/// <summary>
	/// p0 is a process handle such as the pseudo-handle from GetCurrentProcess. *p1 becomes nonzero
	/// only for a 32-bit process on 64-bit Windows. A zero return means the call failed and *p1 is
	/// not meaningful.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int IsWow64Process(void* p0, int* p1);

	/// <summary>
	/// Reports an invalid parameter to the runtime and never returns, so code after a call to it is
	/// unreachable.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// The tagOFNW structure must have its size field and output buffer set before the call. A zero
	/// result covers both a cancelled dialog and a failure.
	/// </summary>
	[DllImport("comdlg32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int GetOpenFileNameW(tagOFNW* p0);

	/// <summary>
	/// 64-bit seek on a C stream. Offsets beyond 2 GB are allowed, and origin p2 takes 0, 1 or 2
	/// for start, current position or end. It returns 0 on success and clears end-of-file.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _fseeki64(_iobuf* p0, long p1, int p2);

	/// <summary>
	/// Returns a pointer into p0 itself, not a copy, at the last occurrence of p1, or null when
	/// absent. Searching "C:\a\b.txt" for '\\' lands on the slash before "b.txt".
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* wcsrchr(char* p0, [MarshalAs(UnmanagedType.U2)] char p1);

	/// <summary>
	/// Cdecl lookup in the PRI file instance p0 for the wide name p1, returning a wide string
	/// pointer.
	/// </summary>
	[DllImport("prifile.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* GetPriResource(CSPRIFILE__* p0, char* p1);

	/// <summary>
	/// Cdecl release routine in pkgmgr.dll for a wide string pointer. It takes strings handed out
	/// by that same library.
	/// </summary>
	[DllImport("pkgmgr.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PackageManagerFreeString(char* p0);

	/// <summary>
	/// Returns the length of the common leading path of p0 and p1. When p2 is not null, it also
	/// copies that prefix into p2, which needs room for MAX_PATH chars. "C:\a\b" and "C:\a\c" share
	/// "C:\a", count 4.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int PathCommonPrefixW(char* p0, char* p1, char* p2);

	/// <summary>
	/// Cdecl query on the package reader returning an unsigned value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe uint GetResourcesDxFeatureLevels(PKGREADER__* p0);

	/// <summary>
	/// Fills the _VERSION at p2 for the wide key p1 on reader p0, with an int status result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetPackagePrerequisite(PKGREADER__* p0, char* p1, _VERSION* p2);

	/// <summary>
	/// Gets a device context for window p0, or for the whole screen when p0 is null. Each non-null
	/// result must be handed back to ReleaseDC with the same window.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe HDC__* GetDC(HWND__* p0);

	/// <summary>
	/// Two out slots, p1 and p2, are filled by the reader p0, and the int result reports status.
	/// Both slots should be checked for null before use.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetSuitablePackageFromBundle(PKGREADER__* p0, void** p1, void** p2);

	/// <summary>
	/// Restores a position saved by fgetpos on the same stream. The long must come unchanged from
	/// fgetpos, not from arithmetic.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fsetpos(_iobuf* p0, long* p1);

	/// <summary>
	/// Returns a wide string from reader p0 selected by the unsigned index p1.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetPackageIdentityStringValue(PKGREADER__* p0, uint p1);

	/// <summary>
	/// Blocks until the box closes and returns the button id pressed, or 0 on failure. p3 combines
	/// button and icon flags.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);

	/// <summary>
	/// Compares the running system against the filled _OSVERSIONINFOEXW, using type mask p1 and
	/// condition mask p2 from VerSetConditionMask. Nonzero means the test passed. Zero with last
	/// error ERROR_OLD_WIN_VERSION means it did not.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int VerifyVersionInfoW(_OSVERSIONINFOEXW* p0, uint p1, ulong p2);

	/// <summary>
	/// Converts a locale name such as "en-US" into an LCID. A result of 0 means the name was not
	/// recognised.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe uint LocaleNameToLCID(char* p0, uint p1);

	/// <summary>
	/// Closes a key from RegOpenKeyExW. Like the other registry calls it returns the error code
	/// directly, with 0 for success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("advapi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int RegCloseKey(HKEY__* p0);

	/// <summary>
	/// p0 is reserved and must be null. S_OK and S_FALSE (already initialised) both count as
	/// success and each needs a matching CoUninitialize. RPC_E_CHANGED_MODE means the thread
	/// already uses another apartment model and must not be uninitialised.
	/// </summary>
	[DllImport("ole32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int CoInitializeEx(void* p0, uint p1);

	/// <summary>
	/// Unbounded copy of p1 into p0. The destination must hold the whole source plus its
	/// terminator.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* lstrcpyW(char* p0, char* p1);

	/// <summary>
	/// Converts UTF-16 to bytes in code page p0. With p5 as 0, it returns the byte count needed
	/// instead. With p3 as -1, the count includes the terminator: "abc" needs 4 bytes in a
	/// single-byte code page.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	/// <summary>
	/// Drops one reference taken by LoadLibraryExW. The module unloads when the count reaches zero,
	/// after which its function pointers are invalid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int FreeLibrary(HINSTANCE__* p0);

	/// <summary>
	/// Returns an already-loaded module without taking a reference, so it must not be passed to
	/// FreeLibrary. A null p0 gives the executable.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe HINSTANCE__* GetModuleHandleW(char* p0);

	/// <summary>
	/// Sets the VARIANT to VT_EMPTY without reading it, so it is safe on uninitialised memory. It
	/// must precede any call that fills or clears the variant.
	/// </summary>
	[DllImport("oleaut32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void VariantInit(tagVARIANT* p0);

	/// <summary>
	/// Cdecl import taking and returning untyped pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* GetPriFileFromPayloadPackage(void* p0);

	/// <summary>
	/// Pushes one byte back onto the C stream. Only a single pushback is guaranteed between reads,
	/// and pushing EOF fails.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ungetc(int p0, _iobuf* p1);

	/// <summary>
	/// Adds a comparison for type bit p1 with condition p2 to mask p0 and returns the new mask.
	/// Repeated calls accumulate conditions that VerifyVersionInfoW then uses; VER_GREATER_EQUAL is
	/// 3.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern ulong VerSetConditionMask(ulong p0, uint p1, byte p2);

	/// <summary>
	/// Releases a block from malloc or realloc of the same runtime. free(null) does nothing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void free(void* p0);

	/// <summary>
	/// Parses a CLSID string in braced form into *p1, returning an HRESULT with a negative value on
	/// failure.
	/// </summary>
	[DllImport("ole32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int CLSIDFromString(char* p0, _GUID* p1);

	/// <summary>
	/// Cdecl release in lists.dll taking the _LIST_UINT32 pointer type, the same type
	/// GetResourcesScales returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("lists.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe void DestroyUInt32List(_LIST_UINT32* p0);

	/// <summary>
	/// Returns the size of the runtime's exception bookkeeping record, so callers can reserve that
	/// much storage before registering an exception object.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Frees memory from LocalAlloc, FormatMessageW buffers and the CommandLineToArgvW array. It
	/// returns null on success and the original pointer on failure.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* LocalFree(void* p0);

	/// <summary>
	/// Returns the metric selected by p0 in pixels or as a flag, with 0 when the index is unknown.
	/// </summary>
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int GetSystemMetrics(int p0);

	/// <summary>
	/// StdCall here. It raises a C++ exception for object p0 described by p1 and does not return
	/// normally.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Changes the working directory for the whole process, which affects every relative path
	/// opened afterwards on any thread. Zero means failure.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int SetCurrentDirectoryW(char* p0);

	/// <summary>
	/// Sets the stream's buffer p1, mode p2 and size p3. It must run before any other operation on
	/// the stream.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int setvbuf(_iobuf* p0, sbyte* p1, int p2, uint p3);

	/// <summary>
	/// Native allocator in this module taking a 32-bit size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* _Win32Alloc(uint _Size);

	/// <summary>
	/// Copies the working directory into p1 when p0 chars are enough and returns its length without
	/// the terminator. Otherwise it returns the size needed including the terminator, so a result
	/// above p0 means retry with a larger buffer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe uint GetCurrentDirectoryW(uint p0, char* p1);

	/// <summary>
	/// With p3 as 0, p2 receives a read-only pointer into the resource and the length is returned.
	/// Otherwise it copies at most p3 - 1 chars plus a terminator. A result of 0 means the string
	/// id was not found.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int LoadStringW(HINSTANCE__* p0, uint p1, char* p2, int p3);

	/// <summary>
	/// Saves the stream position into a 64-bit value for a later fsetpos on the same stream,
	/// returning 0 on success.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fgetpos(_iobuf* p0, long* p1);

	/// <summary>
	/// Takes the _LIST_PVOID type that GetResourcesLanguages returns.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void DestroyResourcesLanguagesList(_LIST_PVOID* p0);

	/// <summary>
	/// Fills the _SYSTEM_INFO structure. A 32-bit process on 64-bit Windows sees the emulated
	/// processor architecture here.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void GetSystemInfo(_SYSTEM_INFO* p0);

	/// <summary>
	/// Runtime exception helper that inspects the exception record at p0 and returns an int.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// Runtime exception helper taking the same storage pointer used for registration and an int
	/// passed back from that step.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// Takes the _LIST_DEPINFO type that GetDependencesInfoList returns.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyDependencesInfoList(_LIST_DEPINFO* p0);

	/// <summary>
	/// Destroys an icon created without a shared flag. Icons from LoadImageW with LR_SHARED must
	/// not be passed here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DestroyIcon(HICON__* p0);

	/// <summary>
	/// Returns the address of the calling thread's errno, so the value is per thread and only
	/// meaningful right after a failing C runtime call.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int* _errno();

	/// <summary>
	/// Runtime exception filter taking the exception pointers p0, a catch-type descriptor p1, an
	/// int and a context pointer, and returning a filter decision as an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Resolves "." and ".." segments in p1 into p0, which must hold MAX_PATH chars. "C:\a\b\..\c"
	/// becomes "C:\a\c".
	/// </summary>
	[DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int PathCanonicalizeW(char* p0, char* p1);

	/// <summary>
	/// Writes p2 items of p1 bytes each and returns how many whole items were written. A result
	/// below p2 means an error, so 3 items of 4 bytes returning 2 wrote 8 bytes.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	/// <summary>
	/// Takes the PKGREADER__ pointer that CreatePackageReader returns. Lists and strings obtained
	/// from the reader should be released before this call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void DestroyPackageReader(PKGREADER__* p0);

	/// <summary>
	/// Returns an HRESULT. *p0 receives the colour as 0xAARRGGBB and *p1 whether it is opaque.
	/// </summary>
	[DllImport("dwmapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DwmGetColorizationColor(uint* p0, int* p1);

	/// <summary>
	/// Locks the C stream for the calling thread. Each lock needs a matching _unlock_file on the
	/// same stream or other threads block on it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe void _lock_file(_iobuf* p0);

	/// <summary>
	/// Returns the user's default locale as a numeric LCID.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern uint GetUserDefaultLCID();

	/// <summary>
	/// Cdecl import looking up wide name p1 in the untyped object p0 and returning an untyped
	/// pointer.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetFileFromPayloadPackage(void* p0, char* p1);

	/// <summary>
	/// Releases the lock taken by _lock_file. It must be called by the thread that locked the
	/// stream.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void _unlock_file(_iobuf* p0);

	/// <summary>
	/// Reads one UTF-16 unit and returns 0xFFFF, the WEOF value, at end or on error. The two cases
	/// are told apart with feof or ferror.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ushort fgetwc(_iobuf* p0);

	/// <summary>
	/// Returns an unsigned 16-bit value from reader p0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort GetPackageType(PKGREADER__* p0);

	/// <summary>
	/// *p3 receives a path allocated with the COM task allocator, even on some failures, so it must
	/// be released with CoTaskMemFree. The HRESULT is negative on failure.
	/// </summary>
	[DllImport("shell32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SHGetKnownFolderPath(_GUID* p0, uint p1, void* p2, char** p3);

	/// <summary>
	/// Returns a _LIST_PVOID from reader p0, the list type also handled by DestroyWStringList.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _LIST_PVOID* GetCapabilitiesList(PKGREADER__* p0);

	/// <summary>
	/// Returns the calling thread's last error code. It is only meaningful right after a call that
	/// reports failure and before any other call that may overwrite it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern uint GetLastError();

	/// <summary>
	/// Returns a wide string from reader p0 for the wide key p1.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* GetPackagePropertiesStringValue(PKGREADER__* p0, char* p1);

	/// <summary>
	/// Formats message p2 into p4 and returns the char count written without the terminator, or 0
	/// on failure. When the allocate-buffer flag is set in p0, p4 instead receives a LocalAlloc
	/// pointer that must be freed with LocalFree.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);

	/// <summary>
	/// Cdecl import mapping one wide string to another.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetPackageCapabilityDisplayName(char* p0);

	/// <summary>
	/// Cdecl import from base64.dll taking an untyped source, a wide buffer p1 with unsigned size
	/// p2, and an out pointer p3.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("base64.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* StreamToBase64W(void* p0, char* p1, uint p2, char** p3);

	/// <summary>
	/// Returns an unsigned 16-bit value from reader p0.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort GetPackageRole(PKGREADER__* p0);

	/// <summary>
	/// Cdecl release for an untyped stream pointer, returning an unsigned status.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint DestroyAppxFileStream(void* p0);

	/// <summary>
	/// Reads key p1 of section p0 from file p5 into p3, using default p2 when absent. It returns
	/// the chars copied without the terminator. If the value does not fit, it truncates and returns
	/// p4 - 1.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe uint GetPrivateProfileStringW(char* p0, char* p1, char* p2, char* p3, uint p4, char* p5);

	/// <summary>
	/// Builds a _LIST_PVOID from an application enumerator, the type DestroyApplicationsMap takes.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _LIST_PVOID* ApplicationsToMap(APPENUMERATOR__* p0);

	/// <summary>
	/// Converts bytes in code page p0 to UTF-16. With p5 as 0, it returns the char count needed.
	/// With p3 as -1 the count includes the terminator: "hello" needs 6.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	/// <summary>
	/// Sized scalar delete, native in this module. p1 must equal the size the block was allocated
	/// with.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	/// <summary>
	/// Reads capability p1 of the device context. With LOGPIXELSX (88), 96 is 100% scaling, so 144
	/// means 150%.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("gdi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int GetDeviceCaps(HDC__* p0, int p1);

	/// <summary>
	/// Cdecl test on a wide string, returning an int flag.
	/// </summary>
	[DllImport("prifile.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int IsMsResourcePrefix(char* p0);

	/// <summary>
	/// Reports an invalid parameter to the runtime's handler. Unlike the noreturn variant, it can
	/// return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void _invalid_parameter_noinfo();

	/// <summary>
	/// Reads one byte as an int and returns EOF (-1) at end or on error. Keeping the int rather
	/// than a byte keeps byte 0xFF distinct from EOF.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe int fgetc(_iobuf* p0);

	/// <summary>
	/// Cdecl release routine in notice.dll for a wide string returned by that same library.
	/// </summary>
	[DllImport("notice.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void NoticeApiFreeString(char* p0);

	/// <summary>
	/// Writes the name for LCID p0 into p1 with p2 chars. It returns the length including the
	/// terminator, or 0 on failure; LOCALE_NAME_MAX_LENGTH (85) always suffices.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int LCIDToLocaleName(uint p0, char* p1, int p2, uint p3);

	/// <summary>
	/// Fills p0 with up to p1 chars of the system locale name and returns the count including the
	/// terminator, or 0 on failure.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int GetSystemDefaultLocaleName(char* p0, int p1);

	/// <summary>
	/// Returns a COLORREF laid out as 0x00BBGGRR, so red and blue sit in the opposite order from
	/// the DWM colour.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetSysColor(int p0);

	/// <summary>
	/// Copies the exception message data from p0 into p1. Each copy must later go through
	/// __std_exception_destroy.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	/// <summary>
	/// Opens the package at wide path p1 into reader p0, with an int status result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int LoadPackageFromFile(PKGREADER__* p0, char* p1);

	/// <summary>
	/// Returns a _LIST_PVOID that DestroyResourcesLanguagesList takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _LIST_PVOID* GetResourcesLanguages(PKGREADER__* p0);

	/// <summary>
	/// Writes folder p1 into p4, which must hold MAX_PATH chars. The HRESULT is S_OK on success,
	/// and S_FALSE means the folder does not exist.
	/// </summary>
	[DllImport("shell32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int SHGetFolderPathW(HWND__* p0, int p1, void* p2, uint p3, char* p4);

	/// <summary>
	/// Sets the app user model id for the whole process. It has to run before any window is shown
	/// to group them under that id.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("shell32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int SetCurrentProcessExplicitAppUserModelID(char* p0);

	/// <summary>
	/// For string types, p5 is a byte count including the terminator: "abc" as UTF-16 needs 8. The
	/// error code comes back directly, 0 for success.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("advapi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int RegSetValueExW(HKEY__* p0, char* p1, uint p2, uint p3, byte* p4, uint p5);

	/// <summary>
	/// Cdecl search in PRI file p0 for the names in list p1.
	/// </summary>
	[DllImport("prifile.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void FindPriResource(CSPRIFILE__* p0, LPCWSTRLIST__* p1);

	/// <summary>
	/// Splits a wide command line and stores the argument count in *p1. The returned array is one
	/// LocalAlloc block, freed with a single LocalFree.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("shell32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char** CommandLineToArgvW(char* p0, int* p1);

	/// <summary>
	/// Returns the attribute bits, or INVALID_FILE_ATTRIBUTES (all bits set) when the path is
	/// missing or unreadable. That value must be checked before testing any bit.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe uint GetFileAttributesW(char* p0);

	/// <summary>
	/// Resizes a malloc block. On failure it returns null and leaves the old block valid, so the
	/// result goes into a temporary first; realloc(null, n) behaves like malloc.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* realloc(void* p0, uint p1);

	/// <summary>
	/// Reads a boolean-like int into *p2 for wide key p1, with a separate int status result.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetPackagePropertiesBoolValue(PKGREADER__* p0, char* p1, int* p2);

	/// <summary>
	/// Allocates p1 bytes with flags p0, returning null on failure. The block must be freed with
	/// LocalFree.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe void* LocalAlloc(uint p0, uint p1);

	/// <summary>
	/// Cdecl import taking a wide path and returning an int.
	/// </summary>
	[DllImport("certinfo.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int LoadCertFromSignedFile(char* p0);

	/// <summary>
	/// Writes locale data p1 for LCID p0 into p2 and returns the count including the terminator.
	/// With p3 as 0 it returns the size needed.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int GetLocaleInfoW(uint p0, uint p1, char* p2, int p3);

	/// <summary>
	/// Closes a search handle from FindFirstFileW. It must not be given INVALID_HANDLE_VALUE.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int FindClose(void* p0);

	/// <summary>
	/// Pushes one UTF-16 unit back onto the stream. Only one pushback is guaranteed, and WEOF is
	/// rejected.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe ushort ungetwc(ushort p0, _iobuf* p1);

	/// <summary>
	/// Parses a leading integer and returns 0 for text with no digits, so "0" and "abc" give the
	/// same result. Overflow is not reported here.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int _wtoi(char* p0);

	/// <summary>
	/// Cdecl import taking a narrow message string. The name marks it as a throwing helper, so it
	/// is not expected to return.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ThrowLengthError(sbyte* p0);

	/// <summary>
	/// Opens wide path p0 with two int arguments and returns a C stream, or null on failure. A
	/// non-null stream needs fclose.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _iobuf* FileOpen(char* p0, int p1, int p2);

	/// <summary>
	/// Cdecl import with no arguments and no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void ThrowBadAlloc();

	/// <summary>
	/// Cdecl import taking a narrow message, like ThrowLengthError.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe void ThrowOutOfRange(sbyte* p0);

	/// <summary>
	/// Cdecl import with no arguments and no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void ThrowError();

	/// <summary>
	/// Cdecl import returning a locale implementation, with a one-byte bool argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale._Locimp* LocimpInit([MarshalAs(UnmanagedType.U1)] bool p0);

	/// <summary>
	/// Returns the current global locale implementation pointer.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale._Locimp* GetGlobalLocale();

	/// <summary>
	/// Builds a new locale implementation from p0 and returns it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.locale._Locimp* LocimpNew(std.locale._Locimp* p0);

	/// <summary>
	/// Cdecl import taking an int kind. It is paired by name with LockitDestruct for the same kind.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void LockitConstruct(int p0);

	/// <summary>
	/// Releases what LockitConstruct took for the same int kind. Calls should nest in reverse
	/// order.
	/// </summary>
	[DllImport("msvcp140.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void LockitDestruct(int p0);

	/// <summary>
	/// Frees COM task memory such as the SHGetKnownFolderPath result. A null pointer is accepted.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("ole32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CoTaskMemFree(void* p0);

	/// <summary>
	/// Strips the last path component in place, so "C:\dir\file.txt" becomes "C:\dir". Zero means
	/// nothing was removed.
	/// </summary>
	[DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PathRemoveFileSpecW(char* p0);

	/// <summary>
	/// Takes the CSPRIFILE__ pointer from CreatePriFileInstanceFromStream. After this call, strings
	/// from GetPriResource should not be assumed to stay valid.
	/// </summary>
	[DllImport("prifile.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyPriFileInstance(CSPRIFILE__* p0);

	/// <summary>
	/// Returns a wide string from reader p0 for wide key p1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* GetPackagePrerequistieSystemVersionName(PKGREADER__* p0, char* p1);

	/// <summary>
	/// Writes one UTF-16 unit and returns it, or 0xFFFF on failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort fputwc([MarshalAs(UnmanagedType.U2)] char p0, _iobuf* p1);

	/// <summary>
	/// Flushes and closes the stream, freeing its _iobuf. The pointer is invalid afterwards even
	/// when the result is nonzero.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe int fclose(_iobuf* p0);

	/// <summary>
	/// Opens subkey p1 of p0 with access p3 into *p4. It returns the error code directly, 0 for
	/// success, and only then is *p4 a key needing RegCloseKey.
	/// </summary>
	[DllImport("advapi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);

	/// <summary>
	/// Returns a pointer into p0 itself at the file name part: for "C:\a\b.txt" it points at
	/// "b.txt".
	/// </summary>
	[DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* PathFindFileNameW(char* p0);

	/// <summary>
	/// Cdecl import in pkgmgr.dll taking a wide string and an unsigned out value p1, with an int
	/// result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgmgr.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe int ActivateAppxApplication(char* p0, uint* p1);

	/// <summary>
	/// Fills p0 with up to p1 chars of the user locale name and returns the count including the
	/// terminator, or 0 on failure.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int GetUserDefaultLocaleName(char* p0, int p1);

	/// <summary>
	/// Native allocation in this module; blocks from it are released through the scalar delete
	/// overloads.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint p0);

	/// <summary>
	/// Name-based twin of GetLocaleInfoW. p0 is a locale name rather than an LCID, and the sizes
	/// behave the same.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int GetLocaleInfoEx(char* p0, uint p1, char* p2, int p3);

	/// <summary>
	/// Sets the thread's UI language id and returns the id actually set, or 0 on failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort SetThreadUILanguage(ushort p0);

	/// <summary>
	/// Writes buffered output of the stream to the operating system, returning 0 on success.
	/// Passing null flushes every output stream.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fflush(_iobuf* p0);

	/// <summary>
	/// Sets a process environment variable. A null p1 deletes it, and child processes started
	/// afterwards inherit the change.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int SetEnvironmentVariableW(char* p0, char* p1);

	/// <summary>
	/// Returns the list type that DestroyDependencesInfoList takes.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _LIST_DEPINFO* GetDependencesInfoList(PKGREADER__* p0);

	/// <summary>
	/// Returns the calling thread's locale as an LCID, which may differ from the user default.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern uint GetThreadLocale();

	/// <summary>
	/// Joins p1 and p2 into p0, which must hold MAX_PATH chars, and returns null on failure. An
	/// absolute p2 replaces p1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* PathCombineW(char* p0, char* p1, char* p2);

	/// <summary>
	/// Creates object p0 with interface p3 into *p4, returning an HRESULT. The thread must already
	/// be initialised by CoInitializeEx, and a non-null result needs one Release.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("ole32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

	/// <summary>
	/// Returns an untyped stream pointer from reader p0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe void* GetAppxPriFileStream(PKGREADER__* p0);

	/// <summary>
	/// Copies module p0's path into p1. When the path does not fit, it truncates and returns p2, so
	/// a result equal to p2 means retry with a larger buffer. A null p0 gives the executable.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

	/// <summary>
	/// Takes the _LIST_PVOID from ApplicationsToMap.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyApplicationsMap(_LIST_PVOID* p0);

	/// <summary>
	/// Balances one successful CoInitializeEx on the same thread. Any interface pointers must be
	/// released before it.
	/// </summary>
	[DllImport("ole32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void CoUninitialize();

	/// <summary>
	/// Sends a narrow string to an attached debugger. Nothing happens without one.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void OutputDebugStringA(sbyte* p0);

	/// <summary>
	/// Cdecl factory for the reader handle that every other reader call takes. Its result must
	/// reach DestroyPackageReader exactly once.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe PKGREADER__* CreatePackageReader();

	/// <summary>
	/// Expands %NAME% references in p0 into p1. It returns the size needed including the
	/// terminator, so a result above p2 means the buffer was too small. Unknown names are left as
	/// written.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe uint ExpandEnvironmentStringsW(char* p0, char* p1, uint p2);

	/// <summary>
	/// Registers exception object p0 with the runtime using storage p1 sized by
	/// __CxxQueryExceptionSize. Each registration is undone by __CxxUnregisterExceptionObject.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Returns an untyped pointer from reader p0 for wide name p1.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetAppxFileFromAppxPackage(PKGREADER__* p0, char* p1);

	/// <summary>
	/// Cdecl release in lists.dll for a _LIST_PVOID.
	/// </summary>
	[DllImport("lists.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyWStringList(_LIST_PVOID* p0);

	/// <summary>
	/// Copies at most p2 - 1 chars plus a terminator. With p2 = 4, "hello" becomes "hel".
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* lstrcpynW(char* p0, char* p1, int p2);

	/// <summary>
	/// Returns an enumerator that DestroyPackageApplications takes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern unsafe APPENUMERATOR__* GetPackageApplications(PKGREADER__* p0);

	/// <summary>
	/// Returns the length in chars without the terminator. A null pointer gives 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int lstrlenW(char* p0);

	/// <summary>
	/// Returns the constant pseudo-handle for this process. It needs no closing and stays valid in
	/// every thread.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* GetCurrentProcess();

	/// <summary>
	/// Fills the next entry. A zero result with ERROR_NO_MORE_FILES means the listing ended
	/// normally.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int FindNextFileW(void* p0, _WIN32_FIND_DATAW* p1);

	/// <summary>
	/// Writes the absolute path into p2 and sets *p3 to the file name inside p2. Like
	/// GetCurrentDirectoryW, a result above p1 is the size needed including the terminator.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint GetFullPathNameW(char* p0, uint p1, char* p2, char** p3);

	/// <summary>
	/// Returns a _LIST_UINT32, the type DestroyUInt32List takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _LIST_UINT32* GetResourcesScales(PKGREADER__* p0);

	/// <summary>
	/// Queries or sets system parameter p0 with p1 and p2 as that action needs. Flags p3 control
	/// whether a change is persisted or broadcast.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int SystemParametersInfoW(uint p0, uint p1, void* p2, uint p3);

	/// <summary>
	/// Marks the process as DPI aware. It affects windows created afterwards, so it has to run
	/// before the first window.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern int SetProcessDPIAware();

	/// <summary>
	/// Returns an untyped pointer from reader p0.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetAppxBundleApplicationPackageFile(PKGREADER__* p0);

	/// <summary>
	/// Copies p2 bytes and handles overlapping ranges correctly, which makes it usable for shifting
	/// data within one buffer.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

	/// <summary>
	/// Returns the system default locale as an LCID.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern uint GetSystemDefaultLCID();

	/// <summary>
	/// Constructs a pugixml document in place and returns its address.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pugi.xml_document* XmlDocumentConstruct(pugi.xml_document* p0);

	/// <summary>
	/// Destroys the document and frees every node it owns. Nodes and strings taken from it are
	/// invalid afterwards.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void XmlDocumentDestruct(pugi.xml_document* p0);

	/// <summary>
	/// Empties the document, invalidating earlier nodes while keeping the object usable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void XmlDocumentReset(pugi.xml_document* p0);

	/// <summary>
	/// Parses p3 bytes at p2 with encoding p4. The parse result is written into caller storage p1,
	/// whose address is returned, and XmlParseResultSucceeded tests it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pugi.xml_parse_result* XmlDocumentLoadBuffer(pugi.xml_document* p0, pugi.xml_parse_result* p1, sbyte* p2, uint p3, pugi.xml_encoding p4);

	/// <summary>
	/// Returns the root element through hidden slot p1. An empty document yields an empty node that
	/// XmlNodeIsEmpty detects.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe pugi.xml_node* XmlDocumentElement(pugi.xml_document* p0, pugi.xml_node* p1);

	/// <summary>
	/// Converts wide string p1 into narrow string p0 and returns p0, using the caller-storage
	/// return pattern.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.@string* StringConvertFrom(std.@string* p0, std.wstring* p1);

	/// <summary>
	/// Loop test for child iteration: continue while the current iterator differs from the end
	/// iterator.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool XmlNodeIteratorNotEqual(pugi.xml_node_iterator* p0, pugi.xml_node_iterator* p1);

	/// <summary>
	/// Returns the node the iterator points at. It must only be called while the iterator differs
	/// from end.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pugi.xml_node* XmlNodeIteratorDereference(pugi.xml_node_iterator* p0);

	/// <summary>
	/// Advances the iterator and returns it, the pre-increment step of a begin-to-end loop.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pugi.xml_node_iterator* XmlNodeIteratorIncrement(pugi.xml_node_iterator* p0);

	/// <summary>
	/// Returns the node's text as a narrow string. Empty text gives an empty string, not null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe sbyte* XmlTextGet(pugi.xml_text* p0);

	/// <summary>
	/// True only when parsing finished without error. Nodes from a failed parse should not be read.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool XmlParseResultSucceeded(pugi.xml_parse_result* p0);

	/// <summary>
	/// Raw attribute value. A missing attribute gives an empty string, not null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe sbyte* XmlAttributeValue(pugi.xml_attribute* p0);

	/// <summary>
	/// Returns p1 when the attribute is missing, so the caller chooses the fallback.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* XmlAttributeAsString(pugi.xml_attribute* p0, sbyte* p1);

	/// <summary>
	/// Parses the attribute as an int, returning p1 when the attribute is missing. Text without
	/// digits yields 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int XmlAttributeAsInt(pugi.xml_attribute* p0, int p1);

	/// <summary>
	/// Reverse of StringConvertFrom: narrow p1 into wide p0, returning p0.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.wstring* StringConvertBack(std.wstring* p0, std.@string* p1);

	/// <summary>
	/// Loop test for iteration over children with one name, the same pattern as
	/// XmlNodeIteratorNotEqual.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool XmlNamedIteratorNotEqual(pugi.xml_named_node_iterator* p0, pugi.xml_named_node_iterator* p1);

	/// <summary>
	/// Current node of a named iteration. It is valid only before end.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pugi.xml_node* XmlNamedIteratorDereference(pugi.xml_named_node_iterator* p0);

	/// <summary>
	/// Moves to the next sibling with the same name and returns the iterator.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pugi.xml_named_node_iterator* XmlNamedIteratorIncrement(pugi.xml_named_node_iterator* p0);

	/// <summary>
	/// Constructs an empty node handle in place. Empty handles are returned on lookups that find
	/// nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pugi.xml_node* XmlNodeConstruct(pugi.xml_node* p0);

	/// <summary>
	/// True for a null node handle, such as the result of a failed child or root lookup. Calls on
	/// it return empty values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool XmlNodeIsEmpty(pugi.xml_node* p0);

	/// <summary>
	/// Element name as a narrow string, empty for nameless nodes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe sbyte* XmlNodeName(pugi.xml_node* p0);

	/// <summary>
	/// First child through hidden slot p1, empty when there are no children.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pugi.xml_node* XmlNodeFirstChild(pugi.xml_node* p0, pugi.xml_node* p1);

	/// <summary>
	/// Text accessor through hidden slot p1, for use with XmlTextGet.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pugi.xml_text* XmlNodeText(pugi.xml_node* p0, pugi.xml_text* p1);

	/// <summary>
	/// Child named p2 through slot p1, empty when absent.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pugi.xml_node* XmlNodeChild(pugi.xml_node* p0, pugi.xml_node* p1, sbyte* p2);

	/// <summary>
	/// Attribute named p2 through slot p1, empty when absent, so the AsString and AsInt defaults
	/// apply.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe pugi.xml_attribute* XmlNodeAttribute(pugi.xml_node* p0, pugi.xml_attribute* p1, sbyte* p2);

	/// <summary>
	/// Range of children named p2, written into caller storage p1 and returned.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe pugi.jw* XmlNodeChildren(pugi.xml_node* p0, pugi.jw* p1, sbyte* p2);

	/// <summary>
	/// Range of every child, written into p1 and returned.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe pugi.he* XmlNodeChildren(pugi.xml_node* p0, pugi.he* p1);

	/// <summary>
	/// Returns a _LIST_PVOID from reader p0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _LIST_PVOID* GetDeviceCapabilitiesList(PKGREADER__* p0);

	/// <summary>
	/// Writes p2 under key p1 in section p0 of file p3. A null p2 deletes the key, and a null p1
	/// deletes the section.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int WritePrivateProfileStringW(char* p0, char* p1, char* p2, char* p3);

	/// <summary>
	/// Reads value p1 into p4, with *p5 giving the buffer size in bytes on input and the size used
	/// on output. A null p4 only reports the size, and ERROR_MORE_DATA means the buffer was too
	/// small. Stored strings may lack a terminator.
	/// </summary>
	[DllImport("advapi32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2, uint* p3, byte* p4, uint* p5);

	/// <summary>
	/// Starts a search and returns INVALID_HANDLE_VALUE (all bits set), not null, on failure. A
	/// valid handle needs FindClose.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* FindFirstFileW(char* p0, _WIN32_FIND_DATAW* p1);

	/// <summary>
	/// Returns an int flag for reader p0.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int IsPackageValid(PKGREADER__* p0);

	/// <summary>
	/// Writes an unsigned value into *p1, with an int status result.
	/// </summary>
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int GetPackageIdentityArchitecture(PKGREADER__* p0, uint* p1);

	/// <summary>
	/// Loads image p1 of type p2 at size p3 by p4 with flags p5. Icons loaded without LR_SHARED
	/// need DestroyIcon.
	/// </summary>
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* LoadImageW(HINSTANCE__* p0, char* p1, uint p2, int p3, int p4, uint p5);

	/// <summary>
	/// Fills the _VERSION at p1 from reader p0, with p2 passed through.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("pkgread.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetPackageIdentityVersion(PKGREADER__* p0, _VERSION* p1, int p2);

	/// <summary>
	/// Releases what the variant holds and sets it to VT_EMPTY, returning an HRESULT. It requires a
	/// variant initialised by VariantInit.
	/// </summary>
	[DllImport("oleaut32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantClear(tagVARIANT* p0);

	/// <summary>
	/// Nonzero when p0 matches wildcard p1. "b.appx" matches "*.appx".
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[DllImport("shlwapi.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	internal static extern unsafe int PathMatchSpecW(char* p0, char* p1);

	/// <summary>
	/// Returns a DC from GetDC. It must get the same window, and returns 1 when released.
	/// </summary>
	[DllImport("user32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ReleaseDC(HWND__* p0, HDC__* p1);

	/// <summary>
	/// Sized array delete, native in this module. p1 must equal the allocated size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void DeleteArray(void* p0, uint p1);

	/// <summary>
	/// Array delete for blocks from array allocation. Scalar blocks go to delete instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteArray(void* p0);

	/// <summary>
	/// Frees the message owned by exception data from __std_exception_copy.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	/// <summary>
	/// Returns an untyped id for the current fiber.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// Runs exit handlers and flushes streams but leaves the process running, so cleanup can happen
	/// before returning control.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	internal static extern void _cexit();

	/// <summary>
	/// Suspends the calling thread for at least p0 milliseconds. Sleep(0) only yields the rest of
	/// the time slice.
	/// </summary>
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void Sleep(uint p0);

	/// <summary>
	/// Ends the process at once without running atexit handlers or flushing C streams.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void abort();

	/// <summary>
	/// Sets the stack protection cookie. It must run before any protected function returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Exception filter for frame unwinding, taking exception pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// Waits up to _Timeout milliseconds for another thread finishing a one-time initialisation. It
	/// must be called while holding _Init_thread_lock.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool _Init_thread_wait(uint _Timeout);

	/// <summary>
	/// Wakes threads blocked in _Init_thread_wait after initialisation state changes.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	/// <summary>
	/// Releases the lock from _Init_thread_lock. Every lock needs one unlock on the same thread.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void _Init_thread_unlock();

	/// <summary>
	/// Takes the lock that guards one-time initialisation checks.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void _Init_thread_lock();

	/// <summary>
	/// Calls the current terminate handler, which ends the process, so it does not return.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// The native routines that only the package, JSON, XML and notice helpers of this class call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void _atexit_m(delegate*<void> p0);

	/// <summary>
	/// Parameterless native routine in this module. PreserveSig passes through with no signature
	/// changes.
	/// </summary>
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

	/// <summary>
	/// Takes one std.jx pointer. bxm below takes the same type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bou(std.jx* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bxm(std.jx* p0);

	/// <summary>
	/// Takes a notice.destruct pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bjj(notice.destruct* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bqz(std.jc* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void czo(std.wios* p0);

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

	/// <summary>
	/// Takes a std.lp pointer and returns an untyped pointer; bym is the std.ld counterpart.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* byx(std.lp* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* bym(std.ld* p0);

	/// <summary>
	/// Takes two ints and a std.ls pointer, with no result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void cbx(int p0, int p1, std.ls* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void cdg(std.ol* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void cey(std.wistream._Sentry_base* p0);

	/// <summary>
	/// Takes std.lz and std.hu pointers and returns a std.lv pointer, the same type cfw takes as
	/// its last argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe std.lv* cfv(std.lz* p0, std.hu* p1);

	/// <summary>
	/// Five arguments: std.ga, std.oa, a one-byte bool, std.jr and std.lv pointers.
	/// </summary>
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

	/// <summary>
	/// Takes a q.__l2.fo pointer and two wide strings.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bdo(q.__l2.fo* p0, std.wstring* p1, std.wstring* p2);

	/// <summary>
	/// Takes three std.jt pointers and an ag.__l21.cw pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void csw(std.jt* p0, std.jt* p1, std.jt* p2, ag.__l21.cw* p3);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bsv(std.iu* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void beo(std.gw* p0, std.wstring* p1);

	/// <summary>
	/// Takes a wide string, an unsigned value and a one-byte bool, and returns a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool bvd(std.wstring* p0, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Takes two wide strings and returns a wide string pointer; bqs has the same shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe std.wstring* ddn(std.wstring* p0, std.wstring* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe std.wstring* bqs(std.wstring* p0, std.wstring* p1);

	/// <summary>
	/// Takes two narrow strings and returns an int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe int bqv(std.@string* p0, std.@string* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void bvs(std.@string* p0, std.@string* p1);

	/// <summary>
	/// Takes a 32-bit unsigned value and a byte-string pointer and returns a byte-string pointer.
	/// bdv and bea have the same shape for 64-bit unsigned and double values.
	/// </summary>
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

	/// <summary>
	/// Takes two pkginfo pointers and returns one; bja, chs and bqf have the same two-in, one-out
	/// shape for their own types.
	/// </summary>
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

	/// <summary>
	/// Takes a rapidjson Writer and a rapidjson.Type and returns a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccv(rapidjson.Writer* p0, rapidjson.Type p1);

	/// <summary>
	/// Takes only the rapidjson Writer and returns a one-byte bool; ccx, ccy and ccz share this
	/// shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccw(rapidjson.Writer* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccx(rapidjson.Writer* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccy(rapidjson.Writer* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ccz(rapidjson.Writer* p0);
}
