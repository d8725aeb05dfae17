/*
 * Parses an "ens" URI into a secret reference. The host becomes the tenant, the first two path
 * segments become the environment and product, and the last segment becomes the secret name. Any
 * segments in between form the scope path. TryParse returns false rather than throwing on bad
 * input, and it rebuilds the key from the decoded parts.
 */
using System;
using System.Linq;

namespace Elveto.Fuse.Domain.Secrets;

public sealed record ElvetoSecretReference(
    string ReferenceKey,
    string TenantUid,
    string EnvironmentCode,
    string ProductCode,
    string ScopePath,
    string SecretName)
{
    public static bool TryParse(string referenceKey, out ElvetoSecretReference reference)
    {
        reference = null;

        // A query or fragment makes the key invalid, so only the host and path carry data.
        if (string.IsNullOrWhiteSpace(referenceKey) ||
            !Uri.TryCreate(referenceKey.Trim(), UriKind.Absolute, out var uri) ||
            !uri.Scheme.Equals("ens", StringComparison.OrdinalIgnoreCase) ||
            string.IsNullOrWhiteSpace(uri.Host) ||
            !string.IsNullOrWhiteSpace(uri.Query) ||
            !string.IsNullOrWhiteSpace(uri.Fragment))
        {
            return false;
        }

        var pathParts = uri.AbsolutePath
            .Split('/', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(Uri.UnescapeDataString)
            .ToArray();

        // Three segments are the minimum; a segment that is blank after unescaping, such as "%20",
        // is rejected.
        if (pathParts.Length < 3 || pathParts.Any(string.IsNullOrWhiteSpace))
        {
            return false;
        }

        var scopeParts = pathParts.Skip(2).Take(Math.Max(0, pathParts.Length - 3)).ToArray();
        var normalizedKey = string.Join("/", new[] { $"ens://{uri.Host}", pathParts[0], pathParts[1] }
            .Concat(scopeParts)
            .Concat(new[] { pathParts[^1] }));

        reference = new ElvetoSecretReference(
            ReferenceKey: normalizedKey,
            TenantUid: uri.Host,
            EnvironmentCode: pathParts[0],
            ProductCode: pathParts[1],
            ScopePath: string.Join("/", scopeParts),
            SecretName: pathParts[^1]);

        return true;
    }
}
