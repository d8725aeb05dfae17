using Elveto.Fuse.Domain.Approvals;
using Elveto.Fuse.Domain.Secrets;

// Job 1: fold surface names onto their canonical codes.
foreach (var surface in new[] { " iPhone ", "MS-Teams", "Slack" })
{
    Console.WriteLine($"Surface '{surface}' -> {FuseApprovalSurfaceCodes.Normalize(surface)}");
}

// Job 2: parse one well-formed reference key and one malformed key.
var parsed = ElvetoSecretReference.TryParse("ens://tenant-a/prod/fuse//db/main/password", out var reference);
Console.WriteLine($"Parsed: {parsed} -> {reference}");
var malformed = ElvetoSecretReference.TryParse("ens://tenant-a/prod?key=password", out var refused);
Console.WriteLine($"Parsed: {malformed} -> {refused?.ToString() ?? "(no reference)"}");

// Job 3: build the secret's metadata from the parsed reference; its printing ends with IsActive.
Console.WriteLine(ElvetoSecretMetadataRecord.FromReference(reference, "secret-0001"));

// Job 4: a device registration prints without its push channel.
var registration = new FuseMobilePushDeviceRegistrationRequest(
    TenantUid: "tenant-a",
    OperatorUid: "operator-7",
    DeviceUid: "device-42",
    Platform: FuseMobilePushPlatform.Android,
    InstallationId: "installation-42",
    DeviceTokenHash: "sha256:5f2c",
    AppVersion: "2.4.0",
    EnvironmentCode: "prod",
    RegisteredBy: "operator-7",
    PushChannel: "fcm:private-channel-token");
Console.WriteLine(registration);
