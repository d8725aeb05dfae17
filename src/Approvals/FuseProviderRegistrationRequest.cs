/*
 * Immutable registration input: the record's fields minus identifier, enabled flag and creation
 * time.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseProviderRegistrationRequest(string ProviderKey, string ProviderFamily, string AdapterType, string Owner, FuseAdapterCapabilityManifest CapabilityManifest, string IngressRouteKey, string OperationalNotes);
