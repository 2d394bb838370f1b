using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct2D
{
	[Guid("2CD906A1-12E2-11DC-9FED-001143A055F9")]
	[SupportedOSPlatform("windows6.1")]
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
	internal unsafe partial struct ID2D1Geometry : IVTable<ID2D1Geometry, ID2D1Geometry.Vtbl>, IVTable, IComIID
	{
		private void** lpVtbl;

		internal HRESULT QueryInterface(in Guid riid, out void* ppvObject)
		{
			fixed (void** ppvObjectLocal = &ppvObject)
			fixed (Guid* riidLocal = &riid)
			{
				return QueryInterface(riidLocal, ppvObjectLocal);
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static void GetFactory(ID2D1Geometry* pThis, ID2D1Factory** factory)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				hr.ThrowOnFailure();
				unwrap.GetFactory(factory);
			}
			catch (global::System.Exception e)
			{
				global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
				throw;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT GetBounds(ID2D1Geometry* pThis, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.GetBounds(worldTransform, bounds);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT GetWidenedBounds(ID2D1Geometry* pThis, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.GetWidenedBounds(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, bounds);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT StrokeContainsPoint(ID2D1Geometry* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.StrokeContainsPoint(point, strokeWidth, strokeStyle, worldTransform, flatteningTolerance, contains);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT FillContainsPoint(ID2D1Geometry* pThis, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.FillContainsPoint(point, worldTransform, flatteningTolerance, contains);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT CompareWithGeometry(ID2D1Geometry* pThis, ID2D1Geometry* inputGeometry, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, D2D1_GEOMETRY_RELATION* relation)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.CompareWithGeometry(inputGeometry, inputGeometryTransform, flatteningTolerance, relation);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT Simplify(ID2D1Geometry* pThis, D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.Simplify(simplificationOption, worldTransform, flatteningTolerance, geometrySink);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT Tessellate(ID2D1Geometry* pThis, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1TessellationSink* tessellationSink)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.Tessellate(worldTransform, flatteningTolerance, tessellationSink);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT CombineWithGeometry(ID2D1Geometry* pThis, ID2D1Geometry* inputGeometry, D2D1_COMBINE_MODE combineMode, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.CombineWithGeometry(inputGeometry, combineMode, inputGeometryTransform, flatteningTolerance, geometrySink);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT Outline(ID2D1Geometry* pThis, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.Outline(worldTransform, flatteningTolerance, geometrySink);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT ComputeArea(ID2D1Geometry* pThis, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.ComputeArea(worldTransform, flatteningTolerance, area);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT ComputeLength(ID2D1Geometry* pThis, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.ComputeLength(worldTransform, flatteningTolerance, length);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT ComputePointAtLength(ID2D1Geometry* pThis, float length, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* point, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* unitTangentVector)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.ComputePointAtLength(length, worldTransform, flatteningTolerance, point, unitTangentVector);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static HRESULT Widen(ID2D1Geometry* pThis, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink)
		{
			try
			{
				var hr = ComHelpers.UnwrapCCW<ID2D1Geometry, Interface>(pThis, out var unwrap);
				if (hr.Failed)
				{
					return hr;
				}
				return unwrap.Widen(strokeWidth, strokeStyle, worldTransform, flatteningTolerance, geometrySink);
			}
			catch (global::System.Exception e)
			{
				return (HRESULT)e.HResult;
			}
		}
		internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x2CD906A1, 0x12E2, 0x11DC, 0x9F, 0xED, 0x00, 0x11, 0x43, 0xA0, 0x55, 0xF9);
		[global::System.Runtime.InteropServices.ComImport]
		[global::System.Runtime.InteropServices.Guid("2CD906A1-12E2-11DC-9FED-001143A055F9")]
		[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
		[SupportedOSPlatform("windows6.1")]
		internal interface Interface : Graphics.Direct2D.ID2D1Resource.Interface
		{
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe void GetFactory(ID2D1Factory** factory);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT GetBounds([Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT GetWidenedBounds(float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F* bounds);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT StrokeContainsPoint(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT FillContainsPoint(global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F point, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, BOOL* contains);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT CompareWithGeometry(ID2D1Geometry* inputGeometry, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, D2D1_GEOMETRY_RELATION* relation);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT Simplify(D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT Tessellate([Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1TessellationSink* tessellationSink);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT CombineWithGeometry(ID2D1Geometry* inputGeometry, D2D1_COMBINE_MODE combineMode, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* inputGeometryTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT Outline([Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT ComputeArea([Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* area);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT ComputeLength([Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, float* length);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT ComputePointAtLength(float length, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* point, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F* unitTangentVector);
			[MethodImpl(MethodImplOptions.PreserveSig)]
			unsafe HRESULT Widen(float strokeWidth, [Optional] ID2D1StrokeStyle* strokeStyle, [Optional] global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F* worldTransform, float flatteningTolerance, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink* geometrySink);
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching native type name")]
		internal struct Vtbl
		{
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::System.Guid*, void**, HRESULT> QueryInterface5;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, uint> AddRef;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, uint> Release;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, ID2D1Factory**, void> GetFactory5;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, HRESULT> GetBounds2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, float, ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_RECT_F*, HRESULT> GetWidenedBounds2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, float, ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, BOOL*, HRESULT> StrokeContainsPoint2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, BOOL*, HRESULT> FillContainsPoint2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, D2D1_GEOMETRY_RELATION*, HRESULT> CompareWithGeometry2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, D2D1_GEOMETRY_SIMPLIFICATION_OPTION, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> Simplify2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, ID2D1TessellationSink*, HRESULT> Tessellate2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, ID2D1Geometry*, D2D1_COMBINE_MODE, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> CombineWithGeometry2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> Outline2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, HRESULT> ComputeArea2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, float*, HRESULT> ComputeLength2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_POINT_2F*, HRESULT> ComputePointAtLength2;
			internal unsafe delegate* unmanaged[Stdcall]<ID2D1Geometry*, float, ID2D1StrokeStyle*, global::Windows.Win32.Graphics.Direct2D.Common.D2D_MATRIX_3X2_F*, float, global::Windows.Win32.Graphics.Direct2D.Common.ID2D1SimplifiedGeometrySink*, HRESULT> Widen2;
		}
	}
}
