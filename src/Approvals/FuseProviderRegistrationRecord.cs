/*
 * Immutable record holding the request fields plus an identifier, enabled flag and creation
 * timestamp.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseProviderRegistrationRecord(string ProviderRegistrationUid, string ProviderKey, string ProviderFamily, string AdapterType, string Owner, FuseAdapterCapabilityManifest CapabilityManifest, bool Enabled, string IngressRouteKey, string OperationalNotes, DateTime CreatedUtc);
