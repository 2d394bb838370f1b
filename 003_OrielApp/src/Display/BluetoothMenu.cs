using Oriel.Native.Platform;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;

namespace Oriel.App.Display;

// Every paired Bluetooth device, BLE peripherals included, with its kind and connection state.
// Classic kinds come from the class of device, BLE kinds from device appearance. Audio devices
// get a connect/disconnect toggle through their paired audio endpoint.
internal static class BluetoothMenu
{
    // Both paired-device lists and the audio endpoint list are merged here into one list,
    // so audio connected through its classic endpoint shows up once.
    public static async Task<List<BluetoothItem>> ListAsync()
    {
        // Keyed by display name, case-insensitive, so two devices with the same name collapse into
        // one entry and the later one wins.
        var items = new Dictionary<string, BluetoothItem>(StringComparer.OrdinalIgnoreCase);

        try
        {
            var classic = await DeviceInformation.FindAllAsync(BluetoothDevice.GetDeviceSelectorFromPairingState(true));
            foreach (var found in classic)
            {
                try
                {
                    using var device = await BluetoothDevice.FromIdAsync(found.Id);
                    if (device is null) continue;

                    var kind = device.ClassOfDevice.MajorClass switch
                    {
                        BluetoothMajorClass.AudioVideo => BluetoothKind.Audio,
                        BluetoothMajorClass.Phone => BluetoothKind.Phone,
                        BluetoothMajorClass.Computer => BluetoothKind.Computer,
                        BluetoothMajorClass.Peripheral => device.ClassOfDevice.MinorClass.ToString().Contains("Keyboard", StringComparison.OrdinalIgnoreCase) ? BluetoothKind.Keyboard : BluetoothKind.Mouse,
                        _ => BluetoothKind.Other,
                    };
                    items[found.Name] = new BluetoothItem(found.Name, kind, device.ConnectionStatus == BluetoothConnectionStatus.Connected);
                }
                catch
                {
                    // A device that can't be opened is skipped.
                }
            }

            var le = await DeviceInformation.FindAllAsync(BluetoothLEDevice.GetDeviceSelectorFromPairingState(true));
            foreach (var found in le)
            {
                // A device already listed as classic keeps its classic entry; the low-energy copy
                // is not opened.
                if (items.ContainsKey(found.Name)) continue;
                try
                {
                    using var device = await BluetoothLEDevice.FromIdAsync(found.Id);
                    if (device is null) continue;

                    // A human interface device that is not a keyboard is shown as a mouse; a
                    // missing appearance gives Other.
                    var kind = device.Appearance?.Category == BluetoothLEAppearanceCategories.HumanInterfaceDevice
                        ? (device.Appearance.SubCategory == BluetoothLEAppearanceSubcategories.Keyboard ? BluetoothKind.Keyboard : BluetoothKind.Mouse)
                        : device.Appearance?.Category == BluetoothLEAppearanceCategories.Phone ? BluetoothKind.Phone : BluetoothKind.Other;
                    items[found.Name] = new BluetoothItem(found.Name, kind, device.ConnectionStatus == BluetoothConnectionStatus.Connected);
                }
                catch
                {
                    // A device that can't be opened is skipped.
                }
            }
        }
        catch (Exception ex) { Oriel.Core.Log.Warn("Bluetooth device list failed", ex); }

        // Runs even if the device enumeration above failed, so audio endpoints still appear.
        var audio = await Task.Run(BluetoothAudio.List);
        foreach (var device in audio)
        {
            // An audio endpoint reuses an existing entry when the names match or the endpoint name
            // contains a listed device name, so a headset found as both a paired device and an
            // endpoint appears once. Unmatched endpoints are added under their own name.
            var name = items.Keys.FirstOrDefault(k => k.Equals(device.Name, StringComparison.OrdinalIgnoreCase)
                                                      || device.Name.Contains(k, StringComparison.OrdinalIgnoreCase))
                       ?? device.Name;
            // Overwrites any kind found earlier with Audio and attaches the endpoint id, which is
            // what makes the item toggleable.
            items[name] = new BluetoothItem(name, BluetoothKind.Audio, device.Connected, device.EndpointId);
        }

        // Connected devices come first, then audio ahead of other kinds, then by name.
        return items.Values.OrderByDescending(i => i.Connected).ThenBy(i => i.Kind is BluetoothKind.Audio ? 0 : 1).ThenBy(i => i.Name).ToList();
    }

    // Only devices with a paired audio endpoint can be toggled.
    public static Task<bool> SetConnectedAsync(BluetoothItem item, bool connect)
    {
        return item.AudioEndpoint is not null
            ? Task.Run(() => BluetoothAudio.SetConnected(item.AudioEndpoint, connect))
            : Task.FromResult(false);
    }
}
