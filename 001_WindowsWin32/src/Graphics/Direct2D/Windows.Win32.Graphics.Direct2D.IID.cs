using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D
{
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
	[Guid("F1C0CA52-92A3-4F00-B4CE-F35691EFD9D9")]
	internal unsafe partial struct ID2D1SvgStrokeDashArray : IVTable<ID2D1SvgStrokeDashArray, ID2D1SvgStrokeDashArray.Vtbl>, IVTable, IComIID
	{
		internal static readonly Guid IID_Guid = new(0xF1C0CA52, 0x92A3, 0x4F00, 0xB4, 0xCE, 0xF3, 0x56, 0x91, 0xEF, 0xD9, 0xD9);

		private void** lpVtbl;

		[ComImport, Guid("F1C0CA52-92A3-4F00-B4CE-F35691EFD9D9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		internal interface Interface : Windows.Win32.Graphics.Direct2D.ID2D1Resource.Interface, Windows.Win32.Graphics.Direct2D.ID2D1SvgAttribute.Interface
		{
			[MethodImpl(MethodImplOptions.PreserveSig)]
			void GetFactory(ID2D1Factory** factory);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			void GetElement(ID2D1SvgElement** element);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			HRESULT Clone(ID2D1SvgAttribute** attribute);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			HRESULT RemoveDashesAtEnd(uint dashesCount);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			HRESULT UpdateDashes(D2D1_SVG_LENGTH* dashes, uint dashesCount, uint startIndex);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			HRESULT UpdateDashes(float* dashes, uint dashesCount, uint startIndex);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			HRESULT GetDashes(D2D1_SVG_LENGTH* dashes, uint dashesCount, uint startIndex);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			HRESULT GetDashes(float* dashes, uint dashesCount, uint startIndex);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			uint GetDashesCount();
		}

		internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
		{
			fixed (void** __ppvObject_native = &ppvObject)
			{
				fixed (global::System.Guid* __riid_native = &riid)
				{
					return this.QueryInterface(__riid_native, __ppvObject_native);
				}
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static void GetFactory(ID2D1SvgStrokeDashArray* pThis, ID2D1Factory** factory)
		{
			try
			{
				Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				hr.ThrowOnFailure();
				This.GetFactory(factory);
			}
			catch (Exception __exception)
			{
				Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
				throw;
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static void GetElement(ID2D1SvgStrokeDashArray* pThis, ID2D1SvgElement** element)
		{
			try
			{
				Windows.Win32.Foundation.HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				hr.ThrowOnFailure();
				This.GetElement(element);
			}
			catch (Exception __exception)
			{
				Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
				throw;
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static HRESULT Clone(ID2D1SvgStrokeDashArray* pThis, ID2D1SvgAttribute** attribute)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				if (hr.Failed)
				{
					return hr;
				}

				return This.Clone(attribute);
			}
			catch (Exception __exception)
			{
				return (HRESULT)__exception.HResult;
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static HRESULT RemoveDashesAtEnd(ID2D1SvgStrokeDashArray* pThis, uint dashesCount)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				if (hr.Failed)
				{
					return hr;
				}

				return This.RemoveDashesAtEnd(dashesCount);
			}
			catch (Exception __exception)
			{
				return (HRESULT)__exception.HResult;
			}
		}

		internal unsafe void UpdateDashes(global::System.ReadOnlySpan<D2D1_SVG_LENGTH> dashes, uint startIndex)
		{
			fixed (D2D1_SVG_LENGTH* __dashes_native = &dashes.GetPinnableReference())
			{
				this.UpdateDashes(__dashes_native, (uint)(dashes.Length), startIndex);
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static HRESULT UpdateDashes(ID2D1SvgStrokeDashArray* pThis, D2D1_SVG_LENGTH* dashes, uint dashesCount, uint startIndex)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				if (hr.Failed)
				{
					return hr;
				}

				return This.UpdateDashes(dashes, dashesCount, startIndex);
			}
			catch (Exception __exception)
			{
				return (HRESULT)__exception.HResult;
			}
		}

		internal unsafe void UpdateDashes(global::System.ReadOnlySpan<float> dashes, uint startIndex)
		{
			fixed (float* __dashes_native = &dashes.GetPinnableReference())
			{
				this.UpdateDashes(__dashes_native, (uint)(dashes.Length), startIndex);
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static HRESULT UpdateDashes(ID2D1SvgStrokeDashArray* pThis, float* dashes, uint dashesCount, uint startIndex)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				if (hr.Failed)
				{
					return hr;
				}

				return This.UpdateDashes(dashes, dashesCount, startIndex);
			}
			catch (Exception __exception)
			{
				return (HRESULT)__exception.HResult;
			}
		}

		internal unsafe void GetDashes(global::System.Span<D2D1_SVG_LENGTH> dashes, uint startIndex)
		{
			fixed (D2D1_SVG_LENGTH* __dashes_native = &dashes.GetPinnableReference())
			{
				this.GetDashes(__dashes_native, (uint)(dashes.Length), startIndex);
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static HRESULT GetDashes(ID2D1SvgStrokeDashArray* pThis, D2D1_SVG_LENGTH* dashes, uint dashesCount, uint startIndex)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				if (hr.Failed)
				{
					return hr;
				}

				return This.GetDashes(dashes, dashesCount, startIndex);
			}
			catch (Exception __exception)
			{
				return (HRESULT)__exception.HResult;
			}
		}

		internal unsafe void GetDashes(global::System.Span<float> dashes, uint startIndex)
		{
			fixed (float* __dashes_native = &dashes.GetPinnableReference())
			{
				this.GetDashes(__dashes_native, (uint)(dashes.Length), startIndex);
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static HRESULT GetDashes(ID2D1SvgStrokeDashArray* pThis, float* dashes, uint dashesCount, uint startIndex)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				if (hr.Failed)
				{
					return hr;
				}

				return This.GetDashes(dashes, dashesCount, startIndex);
			}
			catch (Exception __exception)
			{
				return (HRESULT)__exception.HResult;
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static uint GetDashesCount(ID2D1SvgStrokeDashArray* pThis)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1SvgStrokeDashArray, Windows.Win32.Graphics.Direct2D.ID2D1SvgStrokeDashArray.Interface>(pThis, out var This);
				hr.ThrowOnFailure();
				return This.GetDashesCount();
			}
			catch (Exception __exception)
			{
				Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
				throw;
			}
		}

		internal struct Vtbl
		{
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, uint> AddRef_2;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, uint> Release_3;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, ID2D1Factory**, void> GetFactory_4;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, ID2D1SvgElement**, void> GetElement_5;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, ID2D1SvgAttribute**, HRESULT> Clone_6;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, uint, HRESULT> RemoveDashesAtEnd_7;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, D2D1_SVG_LENGTH*, uint, uint, HRESULT> UpdateDashes_8;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, float*, uint, uint, HRESULT> UpdateDashes_9;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, D2D1_SVG_LENGTH*, uint, uint, HRESULT> GetDashes_10;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, float*, uint, uint, HRESULT> GetDashes_11;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgStrokeDashArray*, uint> GetDashesCount_12;
		}
	}

	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
	[SupportedOSPlatform("windows6.1")]
	[Guid("2CD906C1-12E2-11DC-9FED-001143A055F9")]
	internal unsafe partial struct ID2D1TessellationSink : IVTable<ID2D1TessellationSink, ID2D1TessellationSink.Vtbl>, IVTable, IComIID
	{
		internal static readonly Guid IID_Guid = new(0x2CD906C1, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);

		private void** lpVtbl;

		[ComImport, Guid("2CD906C1-12E2-11DC-9FED-001143A055F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), SupportedOSPlatform("windows6.1")]
		internal interface Interface
		{
			[MethodImpl(MethodImplOptions.PreserveSig)]
			void AddTriangles(D2D1_TRIANGLE* triangles, uint trianglesCount);

			[MethodImpl(MethodImplOptions.PreserveSig)]
			HRESULT Close();
		}

		internal unsafe HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
		{
			fixed (void** __ppvObject_native = &ppvObject)
			{
				fixed (global::System.Guid* __riid_native = &riid)
				{
					return this.QueryInterface(__riid_native, __ppvObject_native);
				}
			}
		}

		internal unsafe void AddTriangles(global::System.ReadOnlySpan<D2D1_TRIANGLE> triangles)
		{
			fixed (D2D1_TRIANGLE* __triangles_native = &triangles.GetPinnableReference())
			{
				this.AddTriangles(__triangles_native, (uint)(triangles.Length));
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static void AddTriangles(ID2D1TessellationSink* pThis, D2D1_TRIANGLE* triangles, uint trianglesCount)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1TessellationSink, Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink.Interface>(pThis, out var This);
				hr.ThrowOnFailure();
				This.AddTriangles(triangles, trianglesCount);
			}
			catch (Exception __exception)
			{
				Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", __exception);
				throw;
			}
		}

		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
		private static HRESULT Close(ID2D1TessellationSink* pThis)
		{
			try
			{
				HRESULT hr = ComHelpers.UnwrapCCW<ID2D1TessellationSink, Windows.Win32.Graphics.Direct2D.ID2D1TessellationSink.Interface>(pThis, out var This);
				if (hr.Failed)
				{
					return hr;
				}

				return This.Close();
			}
			catch (Exception __exception)
			{
				return (HRESULT)__exception.HResult;
			}
		}

		internal struct Vtbl
		{
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1TessellationSink*, global::System.Guid*, void**, HRESULT> QueryInterface_1;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1TessellationSink*, uint> AddRef_2;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1TessellationSink*, uint> Release_3;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1TessellationSink*, D2D1_TRIANGLE*, uint, void> AddTriangles_4;

			internal unsafe delegate* unmanaged[Stdcall]<ID2D1TessellationSink*, HRESULT> Close_5;
		}
	}
}
