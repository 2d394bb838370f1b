using Oriel.Core;
using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>A paired Bluetooth audio output: its name as Sound settings shows it, its endpoint, and whether it is connected.</summary>
public sealed record BluetoothAudioDevice(string Name, string EndpointId, bool Connected);

/// <summary>
/// Paired Bluetooth headphones and speakers, found as audio outputs whose kernel streaming filter
/// comes from the Bluetooth enumerators, and connected or disconnected through that filter's
/// one-shot Bluetooth audio properties, the same request the Sound settings "Connect" button makes.
/// </summary>
public static class BluetoothAudio
{
    static readonly Guid s_btAudioProperties = new("7FA06C40-B8F6-4C7E-8556-E8C33A12E54D");
    const uint OneShotReconnect = 0, OneShotDisconnect = 1, KsPropertyTypeGet = 1;
    static readonly PROPERTYKEY s_friendlyName = new(new Guid("A45C254E-DF1C-4EFD-8020-67D146A850E0"), 14);

    public static List<BluetoothAudioDevice> List()
    {
        var found = new List<BluetoothAudioDevice>();
        try
        {
            var enumerator = CoreAudio.Enumerator();
            var outputs = enumerator.EnumAudioEndpoints(CoreAudio.ERender, CoreAudio.DeviceStateActive | CoreAudio.DeviceStateUnplugged);
            for (uint i = 0, count = outputs.GetCount(); i < count; i++)
            {
                try
                {
                    var device = outputs.Item(i);
                    if (!IsBluetooth(FilterId(device))) continue;
                    found.Add(new(Name(device), device.GetId(), device.GetState() == CoreAudio.DeviceStateActive));
                }
                catch (Exception)
                {
                    // An endpoint with no topology (some virtual outputs) is not Bluetooth; skipped.
                }
            }
        }
        catch (Exception ex) { Log.Warn("Audio outputs could not be listed", ex); }
        return found;
    }

    public static unsafe bool SetConnected(string endpointId, bool connect)
    {
        try
        {
            var enumerator = CoreAudio.Enumerator();
            var filter = enumerator.GetDevice(FilterId(enumerator.GetDevice(endpointId)));
            var control = CoreAudio.Activate<IKsControl>(filter);
            var property = new KSPROPERTY { Set = s_btAudioProperties, Id = connect ? OneShotReconnect : OneShotDisconnect, Flags = KsPropertyTypeGet };
            int hr = control.KsProperty(&property, (uint)sizeof(KSPROPERTY), null, 0, out _);
            if (hr < 0) Log.Warn($"Bluetooth audio {(connect ? "connect" : "disconnect")} failed: 0x{hr:X8}");
            return hr >= 0;
        }
        catch (Exception ex)
        {
            Log.Warn("Bluetooth audio could not be " + (connect ? "connected" : "disconnected"), ex);
            return false;
        }
    }

    /// <summary>The kernel streaming filter across the endpoint's first connector.</summary>
    static string FilterId(IMMDevice endpoint)
        => CoreAudio.Activate<IDeviceTopology>(endpoint).GetConnector(0).GetDeviceIdConnectedTo();

    /// <summary>A2DP filters come from BTHENUM, hands-free ones from BTHHFENUM.</summary>
    static bool IsBluetooth(string filterId)
        => filterId.Contains("BTHENUM", StringComparison.OrdinalIgnoreCase) || filterId.Contains("BTHHFENUM", StringComparison.OrdinalIgnoreCase);

    static unsafe string Name(IMMDevice device)
    {
        var store = device.OpenPropertyStore(0 /*STGM_READ*/);
        PROPVARIANT value;
        var key = s_friendlyName;
        if (store.GetValue(&key, &value) >= 0 && value.vt == ComUtil.VT_LPWSTR)
            return ComUtil.TakeString(value.pwszVal) ?? device.GetId();
        return device.GetId();
    }
}
