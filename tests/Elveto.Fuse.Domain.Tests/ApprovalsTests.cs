/*
 * Pins two behaviours of the approvals domain. FuseApprovalSurfaceCodes.Normalize trims its input,
 * folds known aliases onto canonical codes and throws ArgumentException on blank input. The push
 * device registration record prints with its push channel hidden. Every registration test builds
 * its record through one helper that varies only the channel.
 */
using Elveto.Fuse.Domain.Approvals;

namespace Elveto.Fuse.Domain.Tests;

/// <summary>
/// Surface-name folding and the redacted printing of push device registrations.
/// </summary>
public sealed class ApprovalsTests
{
    [Fact]
    public void NormalizeFoldsAPaddedAliasOntoItsCanonicalCode()
    {
        Assert.Equal("mobile", FuseApprovalSurfaceCodes.Normalize(" iPhone "));
    }

    /// <summary>
    /// Each row covers a different alias family. The last row shows that an unknown name is not
    /// rejected but comes back trimmed and lower-cased, so Normalize does not limit input to the
    /// known codes.
    /// </summary>
    [Theory]
    [InlineData("Android", FuseApprovalSurfaceCodes.Mobile)]
    [InlineData("MacOS", FuseApprovalSurfaceCodes.Desktop)]
    [InlineData("terminal", FuseApprovalSurfaceCodes.Cli)]
    [InlineData("wear-os", FuseApprovalSurfaceCodes.Watch)]
    [InlineData("MS-Teams", FuseApprovalSurfaceCodes.Teams)]
    [InlineData("portal", FuseApprovalSurfaceCodes.Web)]
    [InlineData("  Slack ", "slack")]
    public void NormalizeMapsEachAliasArmAndPassesUnknownNamesThrough(string surface, string expected)
    {
        Assert.Equal(expected, FuseApprovalSurfaceCodes.Normalize(surface));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("")]
    [InlineData("   ")]
    public void NormalizeRejectsBlankSurfaces(string? surface)
    {
        Assert.Throws<ArgumentException>(() => FuseApprovalSurfaceCodes.Normalize(surface!));
    }

    [Fact]
    public void RegistrationRequestPrintsItsPushChannelRedacted()
    {
        var printed = CreateRegistrationRequest("apns-channel-secret").ToString();

        Assert.Contains("PushChannel = [redacted]", printed);
        Assert.DoesNotContain("apns-channel-secret", printed);
    }

    /// <summary>
    /// Null and whitespace channels both print nothing after the equals sign, so the redaction
    /// marker appears only when there is a channel to hide. The EndsWith check also requires
    /// PushChannel to be the last printed member.
    /// </summary>
    [Theory]
    [InlineData(null)]
    [InlineData("  ")]
    public void RegistrationRequestPrintsNothingForABlankPushChannel(string? pushChannel)
    {
        Assert.EndsWith("PushChannel =  }", CreateRegistrationRequest(pushChannel).ToString());
    }

    private static FuseMobilePushDeviceRegistrationRequest CreateRegistrationRequest(string? pushChannel) =>
        new(
            TenantUid: "tenant-a",
            OperatorUid: "operator-1",
            DeviceUid: "device-1",
            Platform: FuseMobilePushPlatform.Ios,
            InstallationId: "installation-1",
            DeviceTokenHash: "token-hash",
            AppVersion: "1.0.0",
            EnvironmentCode: "prod",
            RegisteredBy: "operator-1",
            PushChannel: pushChannel);
}
