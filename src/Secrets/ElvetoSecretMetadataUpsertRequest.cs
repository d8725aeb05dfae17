/*
 * Positional record holding six secret metadata values; equality compares all six, with no
 * validation.
 */
namespace Elveto.Fuse.Domain.Secrets;

public sealed record ElvetoSecretMetadataUpsertRequest(
    string ReferenceKey,
    string SecretUid,
    ElvetoSecretStatus Status,
    string CurrentVersion,
    string KeyVersion,
    string PolicyVersion);
