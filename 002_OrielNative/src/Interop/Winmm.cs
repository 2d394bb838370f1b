/*
 * Declares winmm's PlaySoundW as a source-generated import, with a UTF-16 sound name and the BOOL
 * result marshalled as true or false.
 */
using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>winmm.dll: playing a sound file.</summary>
public static partial class Winmm
{
    [LibraryImport("winmm.dll", StringMarshalling = StringMarshalling.Utf16)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static partial bool PlaySoundW(string sound, nint module, uint flags);
}
