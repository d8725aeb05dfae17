using System;

namespace Elveto.Fuse.Domain.Secrets;

/// <summary>
/// Stored, encrypted version of a secret value together with the data needed to decrypt it.
/// </summary>
/// <param name="SecretUid">Unique identifier of the secret.</param>
/// <param name="ValueVersion">Version of the secret value.</param>
/// <param name="Algorithm">Encryption algorithm used for the value.</param>
/// <param name="KeyVersion">Version of the key that encrypted the value.</param>
/// <param name="NonceBase64">Nonce used for encryption, Base64 encoded.</param>
/// <param name="CiphertextBase64">Encrypted value, Base64 encoded.</param>
/// <param name="TagBase64">Authentication tag, Base64 encoded.</param>
/// <param name="AdditionalAuthenticatedDataHash">Hash of the additional authenticated data.</param>
/// <param name="CreatedUtc">Time the value was created, in UTC.</param>
/// <param name="CreatedBy">Who created the value.</param>
public sealed record ElvetoSecretEncryptedValueRecord(
    string SecretUid,
    string ValueVersion,
    string Algorithm,
    string KeyVersion,
    string NonceBase64,
    string CiphertextBase64,
    string TagBase64,
    string AdditionalAuthenticatedDataHash,
    DateTime CreatedUtc,
    string CreatedBy);
