using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct2D.Common;
using Windows.Win32.System.Com;


namespace Windows.Win32.Graphics.Direct2D
{
    [Guid("86B88E4D-AFA4-4D7B-88E4-68A51C4A0AEC")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
    internal unsafe partial struct ID2D1SvgDocument : IVTable<ID2D1SvgDocument, ID2D1SvgDocument.Vtbl>, IVTable, IComIID
    {
        private void** lpVtbl;

        internal HRESULT QueryInterface(in global::System.Guid riid, out void* ppvObject)
        {
            
            fixed (void** ppvObject_1 = &ppvObject)
            {
                fixed (global::System.Guid* riid_1 = &riid)
                {
                    return this.QueryInterface(riid_1, ppvObject_1);
                }
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetFactory(
            ID2D1SvgDocument* pThis,
            ID2D1Factory** factory)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis).ThrowOnFailure();
                unwrappedThis.GetFactory(factory);

            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT SetViewportSize(
            ID2D1SvgDocument* pThis,
            D2D_SIZE_F viewportSize)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.SetViewportSize(viewportSize);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static D2D_SIZE_F GetViewportSize(ID2D1SvgDocument* pThis)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis).ThrowOnFailure();
                return unwrappedThis.GetViewportSize();
            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT SetRoot(
            ID2D1SvgDocument* pThis,
            [Optional] ID2D1SvgElement* root)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.SetRoot(root);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static void GetRoot(
            ID2D1SvgDocument* pThis,
            ID2D1SvgElement** root)
        {
            try
            {
                ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis).ThrowOnFailure();
                unwrappedThis.GetRoot(root);

            }
            catch (global::System.Exception ex)
            {
                global::System.Environment.FailFast("COM object threw an exception from a non-HRESULT returning method.", ex);
                throw;
            }
        }

        internal void FindElementById(string id, ID2D1SvgElement** svgElement)
        {
            fixed (char* id_1 = id)
                this.FindElementById((PCWSTR)id_1, svgElement);
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT FindElementById(
            ID2D1SvgDocument* pThis,
            PCWSTR id,
            ID2D1SvgElement** svgElement)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.FindElementById(id, svgElement);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT Serialize(
            ID2D1SvgDocument* pThis,
            IStream* outputXmlStream,
            [Optional] ID2D1SvgElement* subtree)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.Serialize(outputXmlStream, subtree);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT Deserialize(
            ID2D1SvgDocument* pThis,
            IStream* inputXmlStream,
            ID2D1SvgElement** subtree)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.Deserialize(inputXmlStream, subtree);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT CreatePaint(
            ID2D1SvgDocument* pThis,
            D2D1_SVG_PAINT_TYPE paintType,
            [Optional] D2D1_COLOR_F* color,
            PCWSTR id,
            ID2D1SvgPaint** paint)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.CreatePaint(paintType, color, id, paint);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        internal void CreateStrokeDashArray(global::System.ReadOnlySpan<D2D1_SVG_LENGTH> dashes, ID2D1SvgStrokeDashArray** strokeDashArray)
        {
            
            fixed (D2D1_SVG_LENGTH* dashes_1 = &dashes.GetPinnableReference())
            {
                this.CreateStrokeDashArray(dashes_1, (uint)dashes.Length, strokeDashArray);
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT CreateStrokeDashArray(
            ID2D1SvgDocument* pThis,
            [Optional] D2D1_SVG_LENGTH* dashes,
            uint dashesCount,
            ID2D1SvgStrokeDashArray** strokeDashArray)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.CreateStrokeDashArray(dashes, dashesCount, strokeDashArray);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        internal void CreatePointCollection(global::System.ReadOnlySpan<D2D_POINT_2F> points, ID2D1SvgPointCollection** pointCollection)
        {
            
            fixed (D2D_POINT_2F* points_1 = &points.GetPinnableReference())
            {
                this.CreatePointCollection(points_1, (uint)points.Length, pointCollection);
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT CreatePointCollection(
            ID2D1SvgDocument* pThis,
            [Optional] D2D_POINT_2F* points,
            uint pointsCount,
            ID2D1SvgPointCollection** pointCollection)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.CreatePointCollection(points, pointsCount, pointCollection);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        internal void CreatePathData(global::System.ReadOnlySpan<float> segmentData, global::System.ReadOnlySpan<D2D1_SVG_PATH_COMMAND> commands, ID2D1SvgPathData** pathData)
        {
            
            fixed (D2D1_SVG_PATH_COMMAND* commands_1 = &commands.GetPinnableReference())
            {
                fixed (float* segmentData_1 = &segmentData.GetPinnableReference())
                {
                    this.CreatePathData(segmentData_1, (uint)segmentData.Length, commands_1, (uint)commands.Length, pathData);
                }
            }
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static HRESULT CreatePathData(
            ID2D1SvgDocument* pThis,
            [Optional] float* segmentData,
            uint segmentDataCount,
            [Optional] D2D1_SVG_PATH_COMMAND* commands,
            uint commandsCount,
            ID2D1SvgPathData** pathData)
        {
            try
            {
                HRESULT __result_pThis = ComHelpers.UnwrapCCW<ID2D1SvgDocument, ID2D1SvgDocument.Interface>(
                pThis,
                out ID2D1SvgDocument.Interface unwrappedThis);
                if (__result_pThis.Failed) return __result_pThis;

                return unwrappedThis.CreatePathData(segmentData, segmentDataCount, commands, commandsCount, pathData);

            }
            catch (global::System.Exception __exception)
            {
                return (HRESULT)__exception.HResult;
            }
        }

        internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x86B88E4D, 0xAFA4, 0x4D7B, 0x88, 0xE4, 0x68, 0xA5, 0x1C, 0x4A, 0x0A, 0xEC);

        [global::System.Runtime.InteropServices.ComImport]
        [global::System.Runtime.InteropServices.Guid("86B88E4D-AFA4-4D7B-88E4-68A51C4A0AEC")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal unsafe interface Interface : ID2D1Resource.Interface
        {
            [PreserveSig]
            void GetFactory(
                ID2D1Factory** factory);

            [PreserveSig]
            HRESULT SetViewportSize(
                D2D_SIZE_F viewportSize);

            [PreserveSig]
            D2D_SIZE_F GetViewportSize();

            [PreserveSig]
            HRESULT SetRoot(
                [Optional] ID2D1SvgElement* root);

            [PreserveSig]
            void GetRoot(
                ID2D1SvgElement** root);

            [PreserveSig]
            HRESULT FindElementById(
                PCWSTR id,
                ID2D1SvgElement** svgElement);

            [PreserveSig]
            HRESULT Serialize(
                IStream* outputXmlStream,
                [Optional] ID2D1SvgElement* subtree);

            [PreserveSig]
            HRESULT Deserialize(
                IStream* inputXmlStream,
                ID2D1SvgElement** subtree);

            [PreserveSig]
            HRESULT CreatePaint(
                D2D1_SVG_PAINT_TYPE paintType,
                [Optional] D2D1_COLOR_F* color,
                PCWSTR id,
                ID2D1SvgPaint** paint);

            [PreserveSig]
            HRESULT CreateStrokeDashArray(
                [Optional] D2D1_SVG_LENGTH* dashes,
                uint dashesCount,
                ID2D1SvgStrokeDashArray** strokeDashArray);

            [PreserveSig]
            HRESULT CreatePointCollection(
                [Optional] D2D_POINT_2F* points,
                uint pointsCount,
                ID2D1SvgPointCollection** pointCollection);

            [PreserveSig]
            HRESULT CreatePathData(
                [Optional] float* segmentData,
                uint segmentDataCount,
                [Optional] D2D1_SVG_PATH_COMMAND* commands,
                uint commandsCount,
                ID2D1SvgPathData** pathData);

        }

        internal struct Vtbl
        {
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, global::System.Guid*, void**, HRESULT> QueryInterface_1;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, uint> AddRef_2;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, uint> Release_3;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, ID2D1Factory**, void> GetFactory_4;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, D2D_SIZE_F, HRESULT> SetViewportSize_5;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, D2D_SIZE_F> GetViewportSize_6;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, ID2D1SvgElement*, HRESULT> SetRoot_7;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, ID2D1SvgElement**, void> GetRoot_8;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, PCWSTR, ID2D1SvgElement**, HRESULT> FindElementById_9;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, IStream*, ID2D1SvgElement*, HRESULT> Serialize_10;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, IStream*, ID2D1SvgElement**, HRESULT> Deserialize_11;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, D2D1_SVG_PAINT_TYPE, D2D1_COLOR_F*, PCWSTR, ID2D1SvgPaint**, HRESULT> CreatePaint_12;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, D2D1_SVG_LENGTH*, uint, ID2D1SvgStrokeDashArray**, HRESULT> CreateStrokeDashArray_13;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, D2D_POINT_2F*, uint, ID2D1SvgPointCollection**, HRESULT> CreatePointCollection_14;
            internal unsafe delegate* unmanaged[Stdcall]<ID2D1SvgDocument*, float*, uint, D2D1_SVG_PATH_COMMAND*, uint, ID2D1SvgPathData**, HRESULT> CreatePathData_15;
        }
    }
}
