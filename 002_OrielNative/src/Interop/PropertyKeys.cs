/*
 * Defines two shell property keys, each a format GUID paired with a property id, for passing to
 * IShellItem2's getters.
 */
using System;

namespace Oriel.Native.Interop;

internal static class PropertyKeys
{
    public static readonly PROPERTYKEY AppUserModelId = new PROPERTYKEY(new Guid("9F4C2855-9F79-4B39-A8D0-E1D42DE1D5F3"), 5u);

    public static readonly PROPERTYKEY LinkTargetParsingPath = new PROPERTYKEY(new Guid("B9B4B3FC-2B51-4A42-B5D8-324146AFCF25"), 2u);
}
