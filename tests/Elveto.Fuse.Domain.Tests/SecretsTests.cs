using Elveto.Fuse.Domain.Secrets;

namespace Elveto.Fuse.Domain.Tests;

/// <summary>
/// Parsing of ens:// reference keys and the metadata record built from a parsed reference.
/// </summary>
public sealed class SecretsTests
{
    private const string ReferenceKey = "ens://tenant-a/prod/fuse/db/main/password";

    [Fact]
    public void TryParseReadsEveryPartOfAReferenceKey()
    {
        Assert.True(ElvetoSecretReference.TryParse(ReferenceKey, out var reference));

        Assert.Equal("tenant-a", reference.TenantUid);
        Assert.Equal("prod", reference.EnvironmentCode);
        Assert.Equal("fuse", reference.ProductCode);
        // The segments between the product and the last segment form the scope, so db and main
        // become db/main.
        Assert.Equal("db/main", reference.ScopePath);
        Assert.Equal("password", reference.SecretName);
        Assert.Equal(ReferenceKey, reference.ReferenceKey);
    }

    [Fact]
    public void TryParseLeavesTheScopeEmptyWithoutScopeParts()
    {
        // Four segments is the minimum: tenant, environment, product and name, which leaves the
        // scope empty. The three-segment key below is refused.
        Assert.True(ElvetoSecretReference.TryParse("ens://t/a/b/c", out var reference));

        Assert.Equal("", reference.ScopePath);
        Assert.Equal("c", reference.SecretName);
    }

    [Fact]
    public void TryParseDropsEmptySegmentsFromTheNormalizedKey()
    {
        Assert.True(ElvetoSecretReference.TryParse("ens://t/a//b/c", out var reference));

        Assert.Equal("ens://t/a/b/c", reference.ReferenceKey);
    }

    /// <summary>
    /// Refusal covers an empty key, another scheme, a query, a fragment, too few segments and a %20
    /// segment. Each case must also leave the out value null.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("https://t/a/b/c")]
    [InlineData("ens://t/a/b/c?version=2")]
    [InlineData("ens://t/a/b/c#part")]
    [InlineData("ens://t/a/b")]
    [InlineData("ens://t/a/%20/c")]
    public void TryParseRefusesMalformedKeys(string referenceKey)
    {
        Assert.False(ElvetoSecretReference.TryParse(referenceKey, out var reference));
        Assert.Null(reference);
    }

    [Fact]
    public void FromReferenceCopiesTheAddressAndStartsActiveAtOneTime()
    {
        Assert.True(ElvetoSecretReference.TryParse(ReferenceKey, out var reference));
        var nowUtc = new DateTime(2026, 12, 13, 8, 30, 0, DateTimeKind.Utc);

        var metadata = ElvetoSecretMetadataRecord.FromReference(reference, "secret-1", nowUtc: nowUtc);

        // The expected record shows the starting state: Active status, the initial values v1, k1
        // and p1, the given time as both timestamps, and a null last field.
        Assert.Equal(
            new ElvetoSecretMetadataRecord(
                "secret-1", ReferenceKey, "tenant-a", "prod", "fuse", "db/main", "password",
                ElvetoSecretStatus.Active, "v1", "k1", "p1", nowUtc, nowUtc, null),
            metadata);
    }

    [Theory]
    [InlineData(ElvetoSecretStatus.Active, true)]
    [InlineData(ElvetoSecretStatus.Rotating, true)]
    [InlineData(ElvetoSecretStatus.Disabled, false)]
    [InlineData(ElvetoSecretStatus.Revoked, false)]
    [InlineData(ElvetoSecretStatus.Deleted, false)]
    public void IsActiveHoldsOnlyForUsableStatuses(ElvetoSecretStatus status, bool expected)
    {
        Assert.True(ElvetoSecretReference.TryParse(ReferenceKey, out var reference));

        Assert.Equal(expected, ElvetoSecretMetadataRecord.FromReference(reference, "secret-1", status).IsActive);
    }
}
