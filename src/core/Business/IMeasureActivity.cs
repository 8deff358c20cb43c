/*
 * Holds a named value under a measure, linked by MeasureId, with an optional StartDtTm and three
 * members tied to encryption: IsEncrypted, EncryptedValue and Salt.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IMeasureActivity
    {
        string MeasureActivityId { get; }
        string Id { get; }
        string MeasureId { get; set; }
        string Name { get; set; }
        string Value { get; set; }
        DateTime? StartDtTm { get; set; }
        /// <summary>
        /// Nothing in the type ties IsEncrypted to which of Value or EncryptedValue is filled, so
        /// both strings can be set or empty at once.
        /// </summary>
        bool IsEncrypted { get; set; }
        string EncryptedValue { get; set; }
        string Salt { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
        bool IsDirty { get; set; }
    }
}
