/*
 * Declares SetSuspendState: sleep, or hibernation when hibernate is non-zero; its arguments are
 * one-byte BOOLEANs.
 */
using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>powrprof.dll: sleep and hibernation.</summary>
public static partial class PowrProf
{
    [LibraryImport("powrprof.dll")]
    public static partial byte SetSuspendState(byte hibernate, byte force, byte wakeupEventsDisabled);
}
