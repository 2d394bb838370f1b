/*
 * These are native-callable entry points that let a managed implementation of the gradient stop
 * collection interface be called through its vtable. Each static method takes the raw this pointer
 * from native code and resolves it to the managed Interface object. It then forwards the call with
 * the same arguments and hands back any return value. None of these methods returns an HRESULT, so
 * a failure has no way back to the caller and ends the process instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.Graphics.Dxgi.Common;
namespace Windows.Win32.Graphics.Direct2D;

internal unsafe partial struct ID2D1GradientStopCollection
{
    /// <summary>
    /// Stdcall and UnmanagedCallersOnly let this method's address go straight into a vtable slot,
    /// and they mean it cannot be called from managed code.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetFactory(ID2D1GradientStopCollection* pThis, ID2D1Factory** factory)
    {
        try
        {
            // If the managed object behind pThis cannot be found, ThrowOnFailure turns the failed
            // HRESULT into an exception, which the catch below handles like any other.
            ComHelpers.UnwrapCCW<ID2D1GradientStopCollection, ID2D1GradientStopCollection.Interface>(pThis, out var __target).ThrowOnFailure();
            __target.GetFactory(factory);
        }
        catch (global::System.Exception e)
        {
            // An exception must not escape an unmanaged-callers-only method into native code, so
            // the process is stopped with the exception attached.
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static uint GetGradientStopCount(ID2D1GradientStopCollection* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1GradientStopCollection, ID2D1GradientStopCollection.Interface>(pThis, out var __target).ThrowOnFailure();
            return __target.GetGradientStopCount();
        }
        catch (global::System.Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            // This line is never reached because FailFast does not return; it gives the compiler a
            // path that ends without a return value.
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static void GetGradientStops(ID2D1GradientStopCollection* pThis, D2D1_GRADIENT_STOP* gradientStops, uint gradientStopsCount)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1GradientStopCollection, ID2D1GradientStopCollection.Interface>(pThis, out var __target).ThrowOnFailure();
            __target.GetGradientStops(gradientStops, gradientStopsCount);
        }
        catch (global::System.Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static D2D1_GAMMA GetColorInterpolationGamma(ID2D1GradientStopCollection* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1GradientStopCollection, ID2D1GradientStopCollection.Interface>(pThis, out var __target).ThrowOnFailure();
            return __target.GetColorInterpolationGamma();
        }
        catch (global::System.Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }

    [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static D2D1_EXTEND_MODE GetExtendMode(ID2D1GradientStopCollection* pThis)
    {
        try
        {
            ComHelpers.UnwrapCCW<ID2D1GradientStopCollection, ID2D1GradientStopCollection.Interface>(pThis, out var __target).ThrowOnFailure();
            return __target.GetExtendMode();
        }
        catch (global::System.Exception e)
        {
            Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", e);
            throw;
        }
    }
}
