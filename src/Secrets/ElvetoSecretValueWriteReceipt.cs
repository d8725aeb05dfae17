using System;

namespace Elveto.Fuse.Domain.Secrets;

/// <summary>
/// Confirmation that a secret value has been written.
/// </summary>
/// <param name="SecretUid">Unique identifier of the secret.</param>
/// <param name="ReferenceKey">Reference key of the secret.</param>
/// <param name="ValueVersion">Version of the written value.</param>
/// <param name="Algorithm">Encryption algorithm used for the value.</param>
/// <param name="KeyVersion">Version of the key that encrypted the value.</param>
/// <param name="AdditionalAuthenticatedDataHash">Hash of the additional authenticated data.</param>
/// <param name="CreatedUtc">Time the value was created, in UTC.</param>
/// <param name="CreatedBy">Who created the value.</param>
public sealed record ElvetoSecretValueWriteReceipt(
    string SecretUid,
    string ReferenceKey,
    string ValueVersion,
    string Algorithm,
    string KeyVersion,
    string AdditionalAuthenticatedDataHash,
    DateTime CreatedUtc,
    string CreatedBy);
