/*
 * Declares the interop layouts for three DirectWrite types: a per-cluster text metrics record
 * whose flag bits sit in one 16-bit word behind bool and ushort properties, and two COM interface
 * structs, one for a font and one for a font collection. Each interface struct holds only a vtable
 * pointer and pairs a nested managed Interface with a Vtbl of unmanaged function pointers. Native
 * callers reach a managed implementation through the static UnmanagedCallersOnly methods, which
 * unwrap the implementation from the incoming pointer and forward the call. Methods that return
 * HRESULT report failures as codes, and the other methods end the process on any exception.
 */
namespace Windows.Win32.Graphics.DirectWrite;

/// <summary>
/// Blittable record for one text cluster: a 4-byte float followed by two ushorts, so the struct
/// takes 8 bytes in declaration order, and that layout has to stay as it is to match the native
/// record.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal struct DWRITE_CLUSTER_METRICS
{
	/// <summary>
	/// Advance width of the whole cluster, in the same units the native producer fills in.
	/// </summary>
	internal float width;

	/// <summary>
	/// Count of UTF-16 code units the cluster covers in the source text, limited to 65535 by its
	/// ushort type.
	/// </summary>
	internal ushort length;

	/// <summary>
	/// Packs five one-bit flags in bits 0 to 4 and an 11-bit padding field in bits 5 to 15; the
	/// properties below are the intended way to read and write it, and each setter rewrites only
	/// its own bits.
	/// </summary>
	internal ushort _bitfield;

	/// <summary>
	/// Bit 0 of _bitfield; with _bitfield = 0x13 (binary 10011), this and isWhitespace read true,
	/// isNewline and isSoftHyphen read false, and isRightToLeft reads true.
	/// </summary>
	internal bool canWrapLineAfter
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		readonly get => (this._bitfield & 1) != 0;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		set => this._bitfield = (ushort)(value ? (this._bitfield | 1) : (this._bitfield & ~1));
	}

	/// <summary>
	/// Bit 1, mask 2, read and written the same way as canWrapLineAfter.
	/// </summary>
	internal bool isWhitespace
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		readonly get => (this._bitfield & 2) != 0;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		set => this._bitfield = (ushort)(value ? (this._bitfield | 2) : (this._bitfield & ~2));
	}

	/// <summary>
	/// Bit 2, mask 4.
	/// </summary>
	internal bool isNewline
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		readonly get => (this._bitfield & 4) != 0;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		set => this._bitfield = (ushort)(value ? (this._bitfield | 4) : (this._bitfield & ~4));
	}

	/// <summary>
	/// Bit 3, mask 8.
	/// </summary>
	internal bool isSoftHyphen
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		readonly get => (this._bitfield & 8) != 0;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		set => this._bitfield = (ushort)(value ? (this._bitfield | 8) : (this._bitfield & ~8));
	}

	/// <summary>
	/// Bit 4, mask 16, the highest flag bit, so the padding field starts right above it at bit 5.
	/// </summary>
	internal bool isRightToLeft
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		readonly get => (this._bitfield & 16) != 0;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		set => this._bitfield = (ushort)(value ? (this._bitfield | 16) : (this._bitfield & ~16));
	}

	/// <summary>
	/// Padding to ensure DWRITE_CLUSTER_METRICS' size is a multiple of 4 bytes.
	/// </summary>
	internal ushort padding
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		readonly get => (ushort)((this._bitfield >> 5) & 2047);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		set => this._bitfield = (ushort)((this._bitfield & ~(2047 << 5)) | ((value & 2047) << 5));
	}
}

[global::System.Runtime.InteropServices.Guid("ACD16696-8C14-4F5D-877E-FE3FC1D32737")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteFont : IVTable<IDWriteFont, IDWriteFont.Vtbl>, IVTable, IComIID
{
	/// <summary>
	/// COM-compatible struct for a font: its only field is the vtable pointer, so a pointer to this
	/// struct can stand in for a native interface pointer, and each call goes through the slot
	/// table that lpVtbl points to.
	/// </summary>
	private unsafe void** lpVtbl;

	/// <summary>
	/// Pins the caller's Guid and out slot so they keep their addresses, then passes the raw
	/// pointers to the pointer-taking QueryInterface overload and returns its HRESULT unchanged.
	/// </summary>
	internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		fixed (void** ppvObject_4 = &ppvObject)
		fixed (global::System.Guid* riid_1 = &riid)
		{
			return this.QueryInterface(riid_1, ppvObject_4);
		}
	}

	/// <summary>
	/// Native-callable entry for the GetFontFamily slot; it receives the struct pointer as pThis
	/// and forwards to the managed implementation behind it.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT GetFontFamily(IDWriteFont* pThis, IDWriteFontFamily** fontFamily)
	{
		try
		{
			// UnwrapCCW recovers the managed Interface implementation from the native pointer; if
			// that step fails, its HRESULT goes back to the native caller without calling the
			// implementation.
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			return __instance.GetFontFamily(fontFamily);
		}
		catch (global::System.Exception __exception)
		{
			// Any exception from the unwrap or from the implementation becomes its HResult value,
			// so no managed exception crosses back into native code.
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// GetWeight returns an enum rather than an HRESULT, so it has no code to report failure with;
	/// any exception here, including a failed unwrap, ends the process.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe DWRITE_FONT_WEIGHT GetWeight(IDWriteFont* pThis)
	{
		try
		{
			// ThrowOnFailure turns a failed unwrap into an exception, which the catch below then
			// handles.
			ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance).ThrowOnFailure();
			return __instance.GetWeight();
		}
		catch (global::System.Exception __exception)
		{
			// FailFast ends the process at once with this message and exception, so a caller never
			// gets a made-up weight value.
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
			throw;
		}
	}

	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe DWRITE_FONT_STRETCH GetStretch(IDWriteFont* pThis)
	{
		try
		{
			ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance).ThrowOnFailure();
			return __instance.GetStretch();
		}
		catch (global::System.Exception __exception)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
			throw;
		}
	}

	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe DWRITE_FONT_STYLE GetStyle(IDWriteFont* pThis)
	{
		try
		{
			ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance).ThrowOnFailure();
			return __instance.GetStyle();
		}
		catch (global::System.Exception __exception)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
			throw;
		}
	}

	/// <summary>
	/// Returns the Win32 BOOL type rather than a C# bool, so the value keeps the 4-byte native size
	/// that the vtable slot expects.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe global::Windows.Win32.Foundation.BOOL IsSymbolFont(IDWriteFont* pThis)
	{
		try
		{
			ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance).ThrowOnFailure();
			return __instance.IsSymbolFont();
		}
		catch (global::System.Exception __exception)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
			throw;
		}
	}

	/// <summary>
	/// Same pattern as GetFontFamily: the implementation writes the names object into the caller's
	/// out pointer, and failures come back as HRESULT codes.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT GetFaceNames(IDWriteFont* pThis, IDWriteLocalizedStrings** names)
	{
		try
		{
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			return __instance.GetFaceNames(names);
		}
		catch (global::System.Exception __exception)
		{
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// Managed-side helper that pins the exists out argument and passes informationalStrings
	/// through as given, then calls the pointer overload; any HRESULT that overload returns is
	/// discarded here.
	/// </summary>
	internal unsafe void GetInformationalStrings(global::Windows.Win32.Graphics.DirectWrite.DWRITE_INFORMATIONAL_STRING_ID informationalStringID, IDWriteLocalizedStrings** informationalStrings, out global::Windows.Win32.Foundation.BOOL exists)
	{
		fixed (global::Windows.Win32.Foundation.BOOL* exists_3 = &exists)
		{
			this.GetInformationalStrings(informationalStringID, informationalStrings, exists_3);
		}
	}

	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT GetInformationalStrings(IDWriteFont* pThis, global::Windows.Win32.Graphics.DirectWrite.DWRITE_INFORMATIONAL_STRING_ID informationalStringID, IDWriteLocalizedStrings** informationalStrings, global::Windows.Win32.Foundation.BOOL* exists)
	{
		try
		{
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			// Passes the caller's raw pointers straight through, so the implementation writes both
			// the strings object and the exists flag into native memory.
			return __instance.GetInformationalStrings(informationalStringID, informationalStrings, exists);
		}
		catch (global::System.Exception __exception)
		{
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// Non-HRESULT slot: it follows the same unwrap-then-FailFast pattern as GetWeight.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe DWRITE_FONT_SIMULATIONS GetSimulations(IDWriteFont* pThis)
	{
		try
		{
			ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance).ThrowOnFailure();
			return __instance.GetSimulations();
		}
		catch (global::System.Exception __exception)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
			throw;
		}
	}

	/// <summary>
	/// Pins the caller's metrics struct so native code can fill it in place through a pointer, then
	/// calls the pointer-taking overload.
	/// </summary>
	internal unsafe void GetMetrics(out global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS fontMetrics)
	{
		fixed (global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS* fontMetrics_3 = &fontMetrics)
		{
			this.GetMetrics(fontMetrics_3);
		}
	}

	/// <summary>
	/// Returns void, so a failure can't be reported back at all; exceptions go to FailFast just as
	/// they do in the enum-returning slots.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe void GetMetrics(IDWriteFont* pThis, global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS* fontMetrics)
	{
		try
		{
			ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance).ThrowOnFailure();
			__instance.GetMetrics(fontMetrics);
		}
		catch (global::System.Exception ex)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
			throw;
		}
	}

	/// <summary>
	/// Pins exists and passes unicodeValue as a 32-bit code point, so characters outside the Basic
	/// Multilingual Plane fit without surrogate pairs.
	/// </summary>
	internal unsafe void HasCharacter(uint unicodeValue, out global::Windows.Win32.Foundation.BOOL exists)
	{
		fixed (global::Windows.Win32.Foundation.BOOL* exists_3 = &exists)
		{
			this.HasCharacter(unicodeValue, exists_3);
		}
	}

	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT HasCharacter(IDWriteFont* pThis, uint unicodeValue, global::Windows.Win32.Foundation.BOOL* exists)
	{
		try
		{
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			return __instance.HasCharacter(unicodeValue, exists);
		}
		catch (global::System.Exception __exception)
		{
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// On success the implementation stores the new font face in *fontFace; the caller owns that
	/// reference.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT CreateFontFace(IDWriteFont* pThis, IDWriteFontFace** fontFace)
	{
		try
		{
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFont, global::Windows.Win32.Graphics.DirectWrite.IDWriteFont.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			return __instance.CreateFontFace(fontFace);
		}
		catch (global::System.Exception __exception)
		{
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// Same value as the Guid attribute on the struct, spelled as constructor parts so code can
	/// read it as a static field without using reflection.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new(0xACD16696, 0x8C14, 0x4F5D, 0x87, 0x7E, 0xFE, 0x3F, 0xC1, 0xD3, 0x27, 0x37);

	/// <summary>
	/// Managed view of the same contract: InterfaceIsIUnknown means the three IUnknown slots come
	/// first, and the methods below fill the later slots in declaration order.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("ACD16696-8C14-4F5D-877E-FE3FC1D32737")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
	internal interface Interface
	{
		/// <summary>
		/// PreserveSig keeps the HRESULT as a plain return value, so the runtime does not turn
		/// failure codes into exceptions for these calls.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT GetFontFamily(IDWriteFontFamily** fontFamily);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_WEIGHT GetWeight();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STRETCH GetStretch();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STYLE GetStyle();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Foundation.BOOL IsSymbolFont();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT GetFaceNames(IDWriteLocalizedStrings** names);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT GetInformationalStrings(global::Windows.Win32.Graphics.DirectWrite.DWRITE_INFORMATIONAL_STRING_ID informationalStringID, IDWriteLocalizedStrings** informationalStrings, global::Windows.Win32.Foundation.BOOL* exists);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_SIMULATIONS GetSimulations();

		/// <summary>
		/// The only void method in this interface; its results arrive solely through the pointer
		/// argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe void GetMetrics(global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS* fontMetrics);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT HasCharacter(uint unicodeValue, global::Windows.Win32.Foundation.BOOL* exists);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT CreateFontFace(IDWriteFontFace** fontFace);
	}

	/// <summary>
	/// Slot table whose field order has to match the native vtable exactly, since callers index it
	/// by position; the number suffix on each field gives that slot's 1-based position.
	/// </summary>
	internal struct Vtbl
	{
		/// <summary>
		/// Slots 1 to 3 are the IUnknown methods that every COM interface starts with.
		/// </summary>
		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, uint> AddRef_2;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, uint> Release_3;

		/// <summary>
		/// Slot 4 is the first font-specific method, matching the first member of Interface.
		/// </summary>
		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, IDWriteFontFamily**, Windows.Win32.Foundation.HRESULT> GetFontFamily_4;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_WEIGHT> GetWeight_5;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STRETCH> GetStretch_6;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_STYLE> GetStyle_7;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, Windows.Win32.Foundation.BOOL> IsSymbolFont_8;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, IDWriteLocalizedStrings**, Windows.Win32.Foundation.HRESULT> GetFaceNames_9;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_INFORMATIONAL_STRING_ID, IDWriteLocalizedStrings**, global::Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.HRESULT> GetInformationalStrings_10;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_SIMULATIONS> GetSimulations_11;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, global::Windows.Win32.Graphics.DirectWrite.DWRITE_FONT_METRICS*, void> GetMetrics_12;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, uint, global::Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.HRESULT> HasCharacter_13;

		/// <summary>
		/// Last slot, 14, matching CreateFontFace, the final member of Interface.
		/// </summary>
		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFont*, IDWriteFontFace**, Windows.Win32.Foundation.HRESULT> CreateFontFace_14;
	}
}

[global::System.Runtime.InteropServices.Guid("A84CEE02-3EEA-4EEE-A827-87C1A02A0FCC")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteFontCollection : IVTable<IDWriteFontCollection, IDWriteFontCollection.Vtbl>, IVTable, IComIID
{
	/// <summary>
	/// Vtable pointer for the collection struct, which follows the same single-field layout as
	/// IDWriteFont.
	/// </summary>
	private unsafe void** lpVtbl;

	/// <summary>
	/// Same pinning wrapper as the font's QueryInterface: it passes the pinned Guid and out slot by
	/// address and returns the HRESULT as it is.
	/// </summary>
	internal unsafe Windows.Win32.Foundation.HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		fixed (void** ppvObject_4 = &ppvObject)
		fixed (global::System.Guid* riid_1 = &riid)
		{
			return this.QueryInterface(riid_1, ppvObject_4);
		}
	}

	/// <summary>
	/// Returns a bare uint, so errors can't be signalled to the caller; any exception, including a
	/// failed unwrap, goes to FailFast.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe uint GetFontFamilyCount(IDWriteFontCollection* pThis)
	{
		try
		{
			ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection.Interface>(pThis, out var __instance).ThrowOnFailure();
			return __instance.GetFontFamilyCount();
		}
		catch (global::System.Exception __exception)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
			throw;
		}
	}

	/// <summary>
	/// Looks a family up by position; a caller would normally keep index below the value returned
	/// by GetFontFamilyCount, and an index out of range is handled by the implementation through
	/// the HRESULT.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT GetFontFamily(IDWriteFontCollection* pThis, uint index, IDWriteFontFamily** fontFamily)
	{
		try
		{
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			return __instance.GetFontFamily(index, fontFamily);
		}
		catch (global::System.Exception __exception)
		{
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// Pins both out arguments and the string, then calls the pointer overload; any HRESULT it
	/// returns is discarded here.
	/// </summary>
	internal unsafe void FindFamilyName(string familyName, out uint index, out global::Windows.Win32.Foundation.BOOL exists)
	{
		fixed (global::Windows.Win32.Foundation.BOOL* exists_5 = &exists)
		fixed (uint* index_3 = &index)
		fixed (char* familyName2 = familyName)
		{
			// The implementation writes the match position into index and the found flag into
			// exists; check exists before using index.
			this.FindFamilyName((global::Windows.Win32.Foundation.PCWSTR)familyName2, index_3, exists_5);
		}
	}

	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT FindFamilyName(IDWriteFontCollection* pThis, global::Windows.Win32.Foundation.PCWSTR familyName, uint* index, global::Windows.Win32.Foundation.BOOL* exists)
	{
		try
		{
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			return __instance.FindFamilyName(familyName, index, exists);
		}
		catch (global::System.Exception __exception)
		{
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// Maps a font face back to the font object in this collection; the result is written through
	/// the font out pointer only when the implementation succeeds.
	/// </summary>
	[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(global::System.Runtime.CompilerServices.CallConvStdcall)])]
	private static unsafe Windows.Win32.Foundation.HRESULT GetFontFromFontFace(IDWriteFontCollection* pThis, IDWriteFontFace* fontFace, IDWriteFont** font)
	{
		try
		{
			Windows.Win32.Foundation.HRESULT __result = ComHelpers.UnwrapCCW<global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection, global::Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection.Interface>(pThis, out var __instance);
			if (__result.Failed)
			{
				return __result;
			}
			return __instance.GetFontFromFontFace(fontFace, font);
		}
		catch (global::System.Exception __exception)
		{
			return (Windows.Win32.Foundation.HRESULT)__exception.HResult;
		}
	}

	/// <summary>
	/// Same identifier as the struct's Guid attribute, exposed as a field.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new(0xA84CEE02, 0x3EEA, 0x4EEE, 0xA8, 0x27, 0x87, 0xC1, 0xA0, 0x2A, 0x0F, 0xCC);

	/// <summary>
	/// Managed contract for the collection, laid out after IUnknown in the same slot order as the
	/// Vtbl below.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("A84CEE02-3EEA-4EEE-A827-87C1A02A0FCC")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
	internal interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		uint GetFontFamilyCount();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT GetFontFamily(uint index, IDWriteFontFamily** fontFamily);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT FindFamilyName(global::Windows.Win32.Foundation.PCWSTR familyName, uint* index, global::Windows.Win32.Foundation.BOOL* exists);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		unsafe Windows.Win32.Foundation.HRESULT GetFontFromFontFace(IDWriteFontFace* fontFace, IDWriteFont** font);
	}

	/// <summary>
	/// Seven slots: three IUnknown methods, then the four collection methods in Interface order;
	/// changing that order would route native calls to the wrong method.
	/// </summary>
	internal struct Vtbl
	{
		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFontCollection*, global::System.Guid*, void**, Windows.Win32.Foundation.HRESULT> QueryInterface_1;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFontCollection*, uint> AddRef_2;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFontCollection*, uint> Release_3;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFontCollection*, uint> GetFontFamilyCount_4;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFontCollection*, uint, IDWriteFontFamily**, Windows.Win32.Foundation.HRESULT> GetFontFamily_5;

		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFontCollection*, global::Windows.Win32.Foundation.PCWSTR, uint*, global::Windows.Win32.Foundation.BOOL*, Windows.Win32.Foundation.HRESULT> FindFamilyName_6;

		/// <summary>
		/// Slot 7, the last one, matching GetFontFromFontFace.
		/// </summary>
		internal unsafe delegate* unmanaged[Stdcall]<IDWriteFontCollection*, IDWriteFontFace*, IDWriteFont**, Windows.Win32.Foundation.HRESULT> GetFontFromFontFace_7;
	}
}
