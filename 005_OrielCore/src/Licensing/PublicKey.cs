namespace Oriel.Core.Licensing;

/// <summary>
/// Holds only a public key, for checking signatures.
/// </summary>
public static class PublicKey
{
    /// <summary>
    /// ECDSA P-256 public key as SPKI PEM. The matching private key is never
    /// shipped with the application.
    /// </summary>
    public const string Pem = "-----BEGIN PUBLIC KEY-----\nMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAE/9HLytAe65g3nX4REypJ2jZRc7CZ\n94u1IZRdDjbpnXq2U3cQmL7sv4noSvmEgJtJGyG83S5F6LJmZi5EktTjWA==\n-----END PUBLIC KEY-----";
}
