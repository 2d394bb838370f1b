/*
 * States whether Wi-Fi can be used, and otherwise which reason blocks it.
 */
namespace Oriel.App.Display;

internal enum WifiAccess
{
    Ok,
    NoAdapter,
    NeedsLocation,
    Off
}
