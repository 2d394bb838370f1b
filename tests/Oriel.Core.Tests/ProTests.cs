/*
 * Checks the Pro trial clock and licence-key checking against one fixed "now" and the device name
 * "PC-1". ProPolicy.Evaluate turns an optional trial start and an optional key into a ProStatus.
 * The Key helper builds keys in the prefix, payload, dot, signature shape. The licence tests use
 * it to build malformed and unverifiable variants without a signing key.
 */
using System.Text;
using Oriel.Core.Licensing;

namespace Oriel.Core.Tests;

public class ProPolicyTests
{
    private static readonly DateTime Now = new(2026, 5, 1, 12, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// Wraps ProPolicy.Evaluate with the fixed clock, the bundled public key and device "PC-1", so
    /// each test varies only the start and the key.
    /// </summary>
    private static ProStatus Evaluate(DateTime? started, string? key = null) =>
        ProPolicy.Evaluate(key, started, Now, PublicKey.Pem, "PC-1");

    [Fact]
    public void The_trial_runs_a_day_from_its_start()
    {
        // A start 18 hours before Now leaves exactly 6 hours of a one-day trial, and Pro is still
        // granted.
        var status = Evaluate(Now.AddHours(-18));
        Assert.Equal(ProState.Trial, status.State);
        Assert.True(status.HasPro);
        Assert.Equal(TimeSpan.FromHours(6), status.TrialLeft);
        Assert.Equal("6 hours left", status.TrialText);
        Assert.Null(status.License);
    }

    [Fact]
    public void The_trial_ends_at_exactly_one_day()
    {
        // Exactly TrialLength after the start counts as ended, with zero time and zero hours left.
        var ended = Evaluate(Now - ProPolicy.TrialLength);
        Assert.Equal(ProState.TrialEnded, ended.State);
        Assert.False(ended.HasPro);
        Assert.Equal(TimeSpan.Zero, ended.TrialLeft);
        Assert.Equal(0, ended.TrialHoursLeft);

        // With one minute left, the hour count rounds up to 1 while the text reads as less than an
        // hour.
        var lastMinute = Evaluate(Now - ProPolicy.TrialLength + TimeSpan.FromMinutes(1));
        Assert.Equal(ProState.Trial, lastMinute.State);
        Assert.Equal(1, lastMinute.TrialHoursLeft);
        Assert.Equal("Less than an hour left", lastMinute.TrialText);
    }

    [Fact]
    public void A_fresh_install_or_a_rolled_back_clock_gives_a_full_day_never_more()
    {
        // No recorded start, and a start 30 days in the future, both yield exactly TrialLength, so
        // setting the clock back cannot lengthen the trial.
        Assert.Equal(ProPolicy.TrialLength, Evaluate(null).TrialLeft);
        Assert.Equal(ProPolicy.TrialLength, Evaluate(Now.AddDays(30)).TrialLeft);
    }

    [Fact]
    public void The_earliest_recorded_start_wins()
    {
        // Nulls are skipped and the earliest date wins; with no dates at all the result is null.
        Assert.Equal(Now.AddDays(-3), ProPolicy.EarliestStart(Now, null, Now.AddDays(-3), Now.AddDays(2)));
        Assert.Null(ProPolicy.EarliestStart(null, null));
    }

    [Fact]
    public void A_key_that_does_not_verify_leaves_the_trial_as_it_is()
    {
        // Two days after the start, a key whose signature does not verify leaves the state at
        // TrialEnded with no licence attached.
        var status = Evaluate(Now.AddDays(-2), Key("""{"licensee":"Ann","device":"PC-1"}""", new byte[64]));
        Assert.Equal(ProState.TrialEnded, status.State);
        Assert.Null(status.License);
    }

    /// <summary>
    /// Builds prefix + base64url(UTF-8 payload) + "." + base64url(signature), the shape the key
    /// checks parse.
    /// </summary>
    internal static string Key(string payload, byte[] signature) =>
        LicenseKeys.Prefix + Base64Url(Encoding.UTF8.GetBytes(payload)) + "." + Base64Url(signature);

    private static string Base64Url(byte[] bytes) => System.Buffers.Text.Base64Url.EncodeToString(bytes);
}

public class LicenseKeyTests
{
    private const string Payload = """{"licensee":"Ann","device":"PC-1"}""";

    /// <summary>
    /// Every entry must be refused by Verify, both with and without a device, and by Read.
    /// </summary>
    public static TheoryData<string?> Refused => new()
    {
        null,
        "ORIEL2-abc",                                                        // no signature
        "ORIEL2-!!!.???",                                                    // not base64url
        ProPolicyTests.Key(Payload, new byte[64]),                           // a zero signature
        ProPolicyTests.Key(Payload, new byte[64]).Replace("ORIEL2-", "ORIEL1-"),   // the wrong prefix
    };

    [Theory]
    [MemberData(nameof(Refused))]
    public void Malformed_or_unsigned_keys_are_refused_and_read_as_nothing(string? key)
    {
        Assert.Null(LicenseKeys.Verify(key, PublicKey.Pem, "PC-1"));
        Assert.Null(LicenseKeys.Verify(key, PublicKey.Pem, null));
        Assert.Null(LicenseKeys.Read(key, PublicKey.Pem));
    }

    [Fact]
    public void A_key_checked_against_a_broken_public_key_is_refused_not_thrown()
    {
        // Read must return null, not throw, when the public-key text is malformed or empty.
        var key = ProPolicyTests.Key(Payload, new byte[64]);
        Assert.Null(LicenseKeys.Read(key, "-----BEGIN PUBLIC KEY-----\nAAAA\n-----END PUBLIC KEY-----"));
        Assert.Null(LicenseKeys.Read(key, ""));
    }
}
