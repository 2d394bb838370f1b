using System.Buffers.Text;
using System.Security.Cryptography;
using System.Text.Json;

namespace Oriel.Core.Licensing;

/// <summary>A signed Oriel Pro licence: who bought it and the one PC it was made for.</summary>
/// <param name="Licensee">The buyer's name, as shown in Settings.</param>
/// <param name="Device">The device code of the PC the key was made for.</param>
public sealed record License(string Licensee, string Device);

/// <summary>
/// Checks licence keys. A key is <c>ORIEL2-</c>, the licence as base64url JSON
/// (<c>{"licensee":…,"device":…}</c>), a dot, and the base64url ECDSA P-256 signature (SHA-256,
/// r‖s) of those JSON bytes. Only the public key ships, so keys can be checked here but made
/// only by whoever holds the private one.
/// </summary>
public static class LicenseKeys
{
	public const string Prefix = "ORIEL2-";

	/// <summary>
	/// The licence when <paramref name="key"/> is signed by <paramref name="publicKeyPem"/>'s
	/// private key and made for <paramref name="device"/> (null skips that match); otherwise null.
	/// </summary>
	public static License? Verify(string? key, string publicKeyPem, string? device)
	{
		var license = Read(key, publicKeyPem);
		return license is not null && (device is null || license.Device == device)
			? license
			: null;
	}

	/// <summary>
	/// The signed licence whatever PC it names, to explain why <see cref="Verify"/> refused it;
	/// null for anything malformed or not properly signed. Whitespace in the key (a pasted line
	/// break) is ignored.
	/// </summary>
	public static License? Read(string? key, string publicKeyPem)
	{
		if (string.IsNullOrWhiteSpace(key)) return null;
		var text = new string(key.Where(c => !char.IsWhiteSpace(c)).ToArray());
		if (!text.StartsWith(Prefix, StringComparison.Ordinal)) return null;
		var parts = text[Prefix.Length..].Split('.');
		if (parts.Length != 2) return null;
		try
		{
			var payload = Base64Url.DecodeFromChars(parts[0]);
			var signature = Base64Url.DecodeFromChars(parts[1]);
			using var ecdsa = ECDsa.Create();
			ecdsa.ImportFromPem(publicKeyPem);
			if (!ecdsa.VerifyData(payload, signature, HashAlgorithmName.SHA256)) return null;

			using var json = JsonDocument.Parse(payload);
			var root = json.RootElement;
			return root.ValueKind == JsonValueKind.Object
				&& root.TryGetProperty("licensee", out var licensee) && licensee.ValueKind == JsonValueKind.String
				&& root.TryGetProperty("device", out var device) && device.ValueKind == JsonValueKind.String
				? new License(licensee.GetString()!, device.GetString()!)
				: null;
		}
		catch (Exception ex) when (ex is FormatException or JsonException or CryptographicException or ArgumentException)
		{
			return null;
		}
	}
}
