/*
 * Adapts the inline object interface so metrics, overhangs and break conditions come back through
 * out parameters. Each method pins its outputs, calls the native member of the same name and
 * returns that HRESULT, and the methods share no state.
 */
namespace Windows.Win32;

using global::System;
using global::System.Buffers;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Drawing;
using global::System.Numerics;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.ComTypes;
using global::System.Runtime.InteropServices.Marshalling;
using global::System.Runtime.Versioning;
using global::System.Text;
using global::Windows.Win32.Foundation;
using global::Windows.Win32.System.Com;

using global::System.Runtime.CompilerServices;

[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.106+a37a0b4b70")]
internal static class Graphics_DirectWrite_IDWriteInlineObject_Extensions
{
    /// <summary>
    /// Unlike the void metric getters elsewhere, this member reports success or failure in its
    /// HRESULT. The caller should check that result before relying on the struct.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetMetrics(this Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject.Interface @this, out Windows.Win32.Graphics.DirectWrite.DWRITE_INLINE_OBJECT_METRICS metrics)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_INLINE_OBJECT_METRICS* metrics2 = &metrics)
        {
            return @this.GetMetrics(metrics2);
        }
    }

    /// <summary>
    /// The overhang struct is filled through the pinned address of the caller's variable.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetOverhangMetrics(this Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject.Interface @this, out Windows.Win32.Graphics.DirectWrite.DWRITE_OVERHANG_METRICS overhangs)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_OVERHANG_METRICS* overhangs2 = &overhangs)
        {
            return @this.GetOverhangMetrics(overhangs2);
        }
    }

    /// <summary>
    /// The pinning order is the reverse of the parameter order and has no effect on the call.
    /// Before and after are passed in the native member's own order.
    /// </summary>
    internal static unsafe Windows.Win32.Foundation.HRESULT GetBreakConditions(this Windows.Win32.Graphics.DirectWrite.IDWriteInlineObject.Interface @this, out Windows.Win32.Graphics.DirectWrite.DWRITE_BREAK_CONDITION breakConditionBefore, out Windows.Win32.Graphics.DirectWrite.DWRITE_BREAK_CONDITION breakConditionAfter)
    {
        fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_BREAK_CONDITION* breakConditionAfter2 = &breakConditionAfter)
        {
            fixed (Windows.Win32.Graphics.DirectWrite.DWRITE_BREAK_CONDITION* breakConditionBefore2 = &breakConditionBefore)
            {
                return @this.GetBreakConditions(breakConditionBefore2, breakConditionAfter2);
            }
        }
    }
}
