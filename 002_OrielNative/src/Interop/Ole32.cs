using System.Runtime.InteropServices;

namespace Oriel.Native.Interop;

/// <summary>ole32.dll: creating COM objects by class id.</summary>
public static partial class Ole32
{
    [LibraryImport("ole32.dll")]
    public static partial int CoCreateInstance(in Guid clsid, nint outer, uint context, in Guid iid, out nint instance);
}
