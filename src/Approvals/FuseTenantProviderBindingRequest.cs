/*
 * Immutable record linking a tenant and environment to a provider registration identifier; list
 * members compare by reference.
 */
namespace Elveto.Fuse.Domain.Approvals;

public sealed record FuseTenantProviderBindingRequest(string TenantUid, string EnvironmentCode, string ProviderRegistrationUid, string ExternalInstallationId, string CredentialReferenceKey, string WebhookSecretReferenceKey, IReadOnlyList<string> EnabledRequestKinds, IReadOnlyList<string> EnabledDirections, string ApprovedBy);
