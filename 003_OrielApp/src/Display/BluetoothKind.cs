/*
 * Sorts Bluetooth devices into broad kinds such as audio, input or phone.
 */
namespace Oriel.App.Display;

internal enum BluetoothKind
{
    Audio,
    Keyboard,
    Mouse,
    Phone,
    Computer,
    Other
}
