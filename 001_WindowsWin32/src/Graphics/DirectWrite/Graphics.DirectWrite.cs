/*
 * Lets managed code call three DirectWrite COM interfaces (font family, font file loader and font
 * file stream), and lets managed objects stand in for them when native code calls back. Each
 * struct's only field is a pointer to a table of function pointers. The table's slot order is
 * spelled out in its Vtbl struct: the three IUnknown slots first, then the interface's own
 * methods. The static UnmanagedCallersOnly methods are those slots' managed targets: each one
 * recovers the managed Interface implementation behind pThis, forwards the arguments unchanged,
 * and turns any failure into a return code. The in/out overloads pin managed locations and pass
 * them to the pointer-based overloads.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.DirectWrite;

[global::System.Runtime.InteropServices.Guid("DA20D8EF-812A-4C43-9802-62EC4ABD7ADD")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteFontFamily : IVTable<IDWriteFontFamily, IDWriteFontFamily.Vtbl>, IVTable, IComIID
{
	/// <summary>
	/// The only field, so a native interface pointer can be read as a pointer to this struct: its
	/// first word is the address of the function table described by Vtbl.
	/// </summary>
	private unsafe void** lpVtbl;

	/// <summary>
	/// Pins the caller's GUID and output slot so that their raw addresses can be handed to the
	/// pointer overload; the pins last only for that one call.
	/// </summary>
	internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		fixed (void** __local_ppvObject = &ppvObject)
		fixed (global::System.Guid* __local_riid = &riid)
		{
			return this.QueryInterface(__local_riid, __local_ppvObject);
		}
	}

	/// <summary>
	/// Native code enters here through the stdcall table slot. An exception must not escape an
	/// UnmanagedCallersOnly method, so the body is wrapped in try/catch.
	/// </summary>
	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetFontCollection(@IDWriteFontFamily* @pThis, IDWriteFontCollection** @fontCollection)
	{
		try
		{
			// Gets the managed Interface implementation that pThis refers to. If that lookup
			// fails, its HRESULT goes back to the caller unchanged and the implementation is never
			// called.
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFamily, @IDWriteFontFamily.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			// The implementation's own HRESULT is the result. The output pointer is passed through
			// untouched, so filling it in is left to the implementation.
			return __local_this.@GetFontCollection((Windows.Win32.Graphics.DirectWrite.IDWriteFontCollection**)fontCollection);
		}
		catch (global::System.Exception e)
		{
			// A managed exception reaches the native caller as its HResult value. For example, an
			// exception whose HResult is 0x80070057 comes back as that failing code rather than
			// unwinding into native frames.
			return unchecked((int)e.HResult);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe uint GetFontCount(@IDWriteFontFamily* @pThis)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFamily, @IDWriteFontFamily.Interface>(pThis, out var __local_this);
			// A failed lookup is turned into an exception here, because the count return value
			// cannot carry an error code.
			hr.ThrowOnFailure();

			return __local_this.@GetFontCount();
		}
		catch (global::System.Exception e)
		{
			// Any exception ends the process at once, since no return value is left to signal it.
			// The rethrow after this line only gives the catch block a way out for flow analysis.
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
			throw;
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetFont(@IDWriteFontFamily* @pThis, uint @index, IDWriteFont** @font)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFamily, @IDWriteFontFamily.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@GetFont(@index, (Windows.Win32.Graphics.DirectWrite.IDWriteFont**)font);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetFamilyNames(@IDWriteFontFamily* @pThis, IDWriteLocalizedStrings** @names)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFamily, @IDWriteFontFamily.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@GetFamilyNames((Windows.Win32.Graphics.DirectWrite.IDWriteLocalizedStrings**)names);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetFirstMatchingFont(@IDWriteFontFamily* @pThis, DWRITE_FONT_WEIGHT @weight, DWRITE_FONT_STRETCH @stretch, DWRITE_FONT_STYLE @style, IDWriteFont** @matchingFont)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFamily, @IDWriteFontFamily.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@GetFirstMatchingFont(weight, stretch, style, (Windows.Win32.Graphics.DirectWrite.IDWriteFont**)matchingFont);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetMatchingFonts(@IDWriteFontFamily* @pThis, DWRITE_FONT_WEIGHT @weight, DWRITE_FONT_STRETCH @stretch, DWRITE_FONT_STYLE @style, IDWriteFontList** @matchingFonts)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFamily, @IDWriteFontFamily.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@GetMatchingFonts(weight, stretch, style, (Windows.Win32.Graphics.DirectWrite.IDWriteFontList**)matchingFonts);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	/// <summary>
	/// The same interface identifier as the Guid attribute on the struct, built from its numeric
	/// parts and held as a static value.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xDA20D8EF, 0x812A, 0x4C43, 0x98, 0x02, 0x62, 0xEC, 0x4A, 0xBD, 0x7A, 0xDD);

	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("DA20D8EF-812A-4C43-9802-62EC4ABD7ADD")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
	internal unsafe interface Interface : IDWriteFontList.Interface
	{
		/// <summary>
		/// PreserveSig makes the HRESULT a plain return value instead of letting the runtime
		/// convert failures into exceptions, so callers must check it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT GetFontCollection(IDWriteFontCollection** fontCollection);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		uint GetFontCount();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT GetFont(uint @index, IDWriteFont** @font);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT GetFamilyNames(IDWriteLocalizedStrings** @names);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT GetFirstMatchingFont(DWRITE_FONT_WEIGHT @weight, DWRITE_FONT_STRETCH @stretch, DWRITE_FONT_STYLE @style, IDWriteFont** @matchingFont);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT GetMatchingFonts(DWRITE_FONT_WEIGHT @weight, DWRITE_FONT_STRETCH @stretch, DWRITE_FONT_STYLE @style, IDWriteFontList** @matchingFonts);
	}

	/// <summary>
	/// Field order is the slot order native callers index into, so reordering, inserting or
	/// removing a field would move every later slot.
	/// </summary>
	internal unsafe struct Vtbl
	{
		/// <summary>
		/// Slots 1 to 3 are the IUnknown methods, which every COM function table begins with.
		/// </summary>
		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, uint> AddRef_2;

		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, uint> Release_3;

		/// <summary>
		/// Slots 4 to 6 are the font-list methods inherited through the base interface;
		/// GetFamilyNames, GetFirstMatchingFont and GetMatchingFonts follow as slots 7 to 9.
		/// </summary>
		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, IDWriteFontCollection**, HRESULT> GetFontCollection_4;

		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, uint> GetFontCount_5;

		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, uint, IDWriteFont**, HRESULT> GetFont_6;

		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, IDWriteLocalizedStrings**, HRESULT> GetFamilyNames_7;

		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, DWRITE_FONT_WEIGHT, DWRITE_FONT_STRETCH, DWRITE_FONT_STYLE, IDWriteFont**, HRESULT> GetFirstMatchingFont_8;

		public delegate* unmanaged[Stdcall]<IDWriteFontFamily*, DWRITE_FONT_WEIGHT, DWRITE_FONT_STRETCH, DWRITE_FONT_STYLE, IDWriteFontList**, HRESULT> GetMatchingFonts_9;
	}
}

[global::System.Runtime.InteropServices.Guid("727CAD4E-D6AF-4C9E-8A08-D695B11CAA49")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteFontFileLoader : IVTable<IDWriteFontFileLoader, IDWriteFontFileLoader.Vtbl>, IVTable, IComIID
{
	/// <summary>
	/// The table pointer again, with the same layout rule as the font family struct.
	/// </summary>
	private unsafe void** lpVtbl;

	internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		fixed (void** __local_ppvObject = &ppvObject)
		fixed (global::System.Guid* __local_riid = &riid)
		{
			return this.QueryInterface(__local_riid, __local_ppvObject);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT CreateStreamFromKey(@IDWriteFontFileLoader* @pThis, void* @fontFileReferenceKey, uint @fontFileReferenceKeySize, IDWriteFontFileStream** @fontFileStream)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFileLoader, @IDWriteFontFileLoader.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@CreateStreamFromKey(fontFileReferenceKey, fontFileReferenceKeySize, (Windows.Win32.Graphics.DirectWrite.IDWriteFontFileStream**)fontFileStream);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	/// <summary>
	/// The loader's interface identifier in numeric form, matching the struct's Guid attribute.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x727CAD4E, 0xD6AF, 0x4C9E, 0x8A, 0x08, 0xD6, 0x95, 0xB1, 0x1C, 0xAA, 0x49);

	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("727CAD4E-D6AF-4C9E-8A08-D695B11CAA49")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
	internal unsafe interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT CreateStreamFromKey(void* @fontFileReferenceKey, uint @fontFileReferenceKeySize, IDWriteFontFileStream** @fontFileStream);
	}

	/// <summary>
	/// Only one slot follows IUnknown here: CreateStreamFromKey in slot 4.
	/// </summary>
	internal unsafe struct Vtbl
	{
		public delegate* unmanaged[Stdcall]<IDWriteFontFileLoader*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileLoader*, uint> AddRef_2;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileLoader*, uint> Release_3;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileLoader*, void*, uint, IDWriteFontFileStream**, HRESULT> CreateStreamFromKey_4;
	}
}

[global::System.Runtime.InteropServices.Guid("6D4865FE-0AB8-4D91-8F62-5DD6BE34A3E0")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal partial struct IDWriteFontFileStream : IVTable<IDWriteFontFileStream, IDWriteFontFileStream.Vtbl>, IVTable, IComIID
{
	private unsafe void** lpVtbl;

	internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
	{
		fixed (void** __local_ppvObject = &ppvObject)
		fixed (global::System.Guid* __local_riid = &riid)
		{
			return this.QueryInterface(__local_riid, __local_ppvObject);
		}
	}

	/// <summary>
	/// Pins both out locations and forwards them to the pointer overload. The fragment start and
	/// context that come back are linked: the context is the value later passed to
	/// ReleaseFileFragment.
	/// </summary>
	internal unsafe void ReadFileFragment(out void* @fragmentStart, ulong @fileOffset, ulong @fragmentSize, out void* @fragmentContext)
	{
		fixed (void** __local_fragmentContext = &fragmentContext)
		fixed (void** __local_fragmentStart = &fragmentStart)
		{
			this.ReadFileFragment(__local_fragmentStart, fileOffset, fragmentSize, __local_fragmentContext);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT ReadFileFragment(@IDWriteFontFileStream* @pThis, void** @fragmentStart, ulong @fileOffset, ulong @fragmentSize, void** @fragmentContext)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFileStream, @IDWriteFontFileStream.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@ReadFileFragment(fragmentStart, fileOffset, fragmentSize, fragmentContext);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe void ReleaseFileFragment(@IDWriteFontFileStream* @pThis, void* @fragmentContext)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFileStream, @IDWriteFontFileStream.Interface>(pThis, out var __local_this);
			// Throwing here sends a failed lookup into the catch block below, which ends the
			// process because there is no return code to carry it.
			hr.ThrowOnFailure();

			__local_this.@ReleaseFileFragment(fragmentContext);
		}
		catch (global::System.Exception e)
		{
			global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
			throw;
		}
	}

	/// <summary>
	/// Pins the caller's ulong so the pointer overload can write the stream's size straight into
	/// it.
	/// </summary>
	internal unsafe void GetFileSize(out ulong @fileSize)
	{
		fixed (ulong* __local_fileSize = &fileSize)
		{
			this.GetFileSize(__local_fileSize);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetFileSize(@IDWriteFontFileStream* @pThis, ulong* @fileSize)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFileStream, @IDWriteFontFileStream.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@GetFileSize(fileSize);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	/// <summary>
	/// Same pin-and-forward pattern as GetFileSize, here for the 64-bit last-write time value.
	/// </summary>
	internal unsafe void GetLastWriteTime(out ulong @lastWriteTime)
	{
		fixed (ulong* __local_lastWriteTime = &lastWriteTime)
		{
			this.GetLastWriteTime(__local_lastWriteTime);
		}
	}

	[UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
	private static unsafe HRESULT GetLastWriteTime(@IDWriteFontFileStream* @pThis, ulong* @lastWriteTime)
	{
		try
		{
			var hr = ComHelpers.UnwrapCCW<@IDWriteFontFileStream, @IDWriteFontFileStream.Interface>(pThis, out var __local_this);
			if (hr.Failed)
			{
				return hr;
			}

			return __local_this.@GetLastWriteTime(lastWriteTime);
		}
		catch (global::System.Exception e)
		{
			return unchecked((int)e.HResult);
		}
	}

	/// <summary>
	/// The stream's interface identifier in numeric form, matching the Guid attribute.
	/// </summary>
	internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x6D4865FE, 0x0AB8, 0x4D91, 0x8F, 0x62, 0x5D, 0xD6, 0xBE, 0x34, 0xA3, 0xE0);

	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("6D4865FE-0AB8-4D91-8F62-5DD6BE34A3E0")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
	internal unsafe interface Interface
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT ReadFileFragment(void** @fragmentStart, ulong @fileOffset, ulong @fragmentSize, void** @fragmentContext);

		/// <summary>
		/// PreserveSig still applies to this void method; there is no HRESULT to preserve, so the
		/// call simply returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		void ReleaseFileFragment(void* @fragmentContext);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT GetFileSize(ulong* @fileSize);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
		HRESULT GetLastWriteTime(ulong* @lastWriteTime);
	}

	/// <summary>
	/// Slots 4 to 7 follow IUnknown in this order: ReadFileFragment, ReleaseFileFragment,
	/// GetFileSize, GetLastWriteTime.
	/// </summary>
	internal unsafe struct Vtbl
	{
		public delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, uint> AddRef_2;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, uint> Release_3;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, void**, ulong, ulong, void**, HRESULT> ReadFileFragment_4;

		/// <summary>
		/// The only slot in these tables that returns void.
		/// </summary>
		public delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, void*, void> ReleaseFileFragment_5;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, ulong*, HRESULT> GetFileSize_6;

		public delegate* unmanaged[Stdcall]<IDWriteFontFileStream*, ulong*, HRESULT> GetLastWriteTime_7;
	}
}
