/*
 * Describes one Bluetooth device for display: its name, kind and connection state.
 */
namespace Oriel.App.Display;

sealed record BluetoothItem(string Name, BluetoothKind Kind, bool Connected, string? AudioEndpoint = null);
