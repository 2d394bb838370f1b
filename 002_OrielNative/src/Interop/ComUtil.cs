using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace Oriel.Native.Interop;

internal static class ComUtil
{
    /// <summary>
    /// This is the PROPVARIANT vt tag for a CoTaskMem-allocated UTF-16 string.
    /// </summary>
    public const ushort VT_LPWSTR = 31;

    // Wraps a native interface pointer the caller owns into its managed form and
    // releases the caller's reference. Release runs from a finally, so the pointer
    // is released even when the wrapping throws.
    public static T Wrap<T>(nint pointer)
        where T : class
    {
        try
        {
            // GetOrCreateObjectForComInstance adds its own reference. The caller's reference is
            // then dropped in the finally, so exactly one Release balances it.
            return (T)Wrappers.GetOrCreateObjectForComInstance(pointer, CreateObjectFlags.None);
        }
        finally
        {
            Marshal.Release(pointer);
        }
    }

    // Takes ownership of a CoTaskMem-allocated UTF-16 string: converts it to a
    // managed string and frees the block.
    public static string? TakeString(nint coTaskMemString)
    {
        // A zero pointer gives null without any free. Callers must handle null apart from an empty
        // string.
        if (coTaskMemString == 0)
        {
            return null;
        }

        try
        {
            return Marshal.PtrToStringUni(coTaskMemString);
        }
        finally
        {
            Marshal.FreeCoTaskMem(coTaskMemString);
        }
    }

    /// <summary>
    /// A single shared instance, so the same native pointer maps back to the same cached managed
    /// wrapper.
    /// </summary>
    private static readonly StrategyBasedComWrappers Wrappers = new StrategyBasedComWrappers();
}
