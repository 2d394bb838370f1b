using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using Microsoft.Win32;
using Oriel.Core;
using Oriel.Native.Interop;

namespace Oriel.Native.Platform;

/// <summary>This PC, as a licence key and the purchase link name it.</summary>
public static class ThisPc
{
    /// <summary>
    /// A stable code for this Windows installation: its MachineGuid, hashed so the guid itself is
    /// never shown or sent, as four groups of four hex digits that can be read out.
    /// </summary>
    public static string DeviceCode { get; } = Make();

    static string Make()
    {
        using var cryptography = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)
            .OpenSubKey(@"SOFTWARE\Microsoft\Cryptography");
        string machine = cryptography?.GetValue("MachineGuid") as string ?? Environment.MachineName;
        var hash = SHA256.HashData(Encoding.UTF8.GetBytes("Oriel|" + machine.Trim().ToLowerInvariant()));
        string hex = Convert.ToHexString(hash, 0, 8);
        return string.Join('-', hex.Chunk(4).Select(group => new string(group)));
    }
}

/// <summary>
/// The account token, sealed with DPAPI for this Windows user, so the file is of no use to
/// anyone else or on another PC.
/// </summary>
public static class TokenVault
{
    const uint CryptProtectUiForbidden = 0x1;

    public static void Save(string path, string token)
    {
        var sealedToken = Crypt(Encoding.UTF8.GetBytes(token), protect: true);
        if (sealedToken is null)
        {
            Log.Warn("The account token could not be protected, so it is not kept");
            return;
        }
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllBytes(path, sealedToken);
    }

    /// <summary>The saved token, or null when there is none or it was sealed for someone else.</summary>
    public static string? Load(string path)
    {
        if (!File.Exists(path)) return null;
        var token = Crypt(File.ReadAllBytes(path), protect: false);
        return token is null ? null : Encoding.UTF8.GetString(token);
    }

    public static void Delete(string path)
    {
        if (File.Exists(path)) File.Delete(path);
    }

    static unsafe byte[]? Crypt(byte[] data, bool protect)
    {
        fixed (byte* bytes = data)
        {
            var input = new DATA_BLOB { cbData = (uint)data.Length, pbData = (nint)bytes };
            DATA_BLOB output;
            bool done = protect
                ? Crypt32.CryptProtectData(&input, "Oriel account", null, 0, 0, CryptProtectUiForbidden, &output)
                : Crypt32.CryptUnprotectData(&input, 0, null, 0, 0, CryptProtectUiForbidden, &output);
            if (!done) return null;
            try { return new ReadOnlySpan<byte>((void*)output.pbData, (int)output.cbData).ToArray(); }
            finally { Kernel32.LocalFree(output.pbData); }
        }
    }
}

/// <summary>
/// When the trial started, kept in the registry apart from the settings file, so that deleting
/// the settings does not start a new trial.
/// </summary>
public static class TrialRecord
{
    const string KeyPath = @"Software\Zenrolor\Oriel";
    const string ValueName = "TrialStartedUtc";

    public static DateTime? Read()
    {
        using var key = Registry.CurrentUser.OpenSubKey(KeyPath);
        return key?.GetValue(ValueName) is long ticks && ticks > 0 && ticks <= DateTime.MaxValue.Ticks
            ? new DateTime(ticks, DateTimeKind.Utc)
            : null;
    }

    /// <summary>Records <paramref name="startedUtc"/> unless an earlier start is already on record: the record only ever moves earlier.</summary>
    public static void Write(DateTime startedUtc)
    {
        var started = startedUtc.Kind == DateTimeKind.Local ? startedUtc.ToUniversalTime() : startedUtc;
        if (Read() is { } recorded && recorded <= started) return;
        using var key = Registry.CurrentUser.CreateSubKey(KeyPath);
        key.SetValue(ValueName, started.Ticks, RegistryValueKind.QWord);
    }
}

/// <summary>The signed-in Windows user, for the avatar.</summary>
public static class UserAccount
{
    const int NameDisplay = 3;

    /// <summary>The account's full name where Windows knows one, otherwise the user name.</summary>
    public static unsafe string DisplayName()
    {
        char* buffer = stackalloc char[256];
        uint length = 256;
        return Secur32.GetUserNameExW(NameDisplay, buffer, ref length) && length > 0
            ? new string(buffer, 0, (int)length)
            : Environment.UserName;
    }

    /// <summary>The account picture file Windows keeps for this user, the size nearest 448 pixels; null without one.</summary>
    public static string? PicturePath()
    {
        try
        {
            string? sid = WindowsIdentity.GetCurrent().User?.Value;
            if (sid is null) return null;
            using var pictures = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\AccountPicture\Users\" + sid);
            if (pictures is null) return null;
            return pictures.GetValueNames()
                .Where(name => name.StartsWith("Image", StringComparison.Ordinal) && int.TryParse(name.AsSpan(5), out _))
                .OrderBy(name => Math.Abs(int.Parse(name.AsSpan(5)) - 448))
                .Select(name => pictures.GetValue(name) as string)
                .FirstOrDefault(path => path is not null && File.Exists(path));
        }
        catch (Exception ex)
        {
            // A key this user may not read only costs the picture; the monogram stands in.
            Log.Warn("Account picture unavailable", ex);
            return null;
        }
    }
}
