/*
 * Describes the contract for a user record: identity and login-tracking fields, locale settings
 * and the shared audit columns, all as properties with no behavior. Only the two key properties
 * lack setters, so code working through the interface can read them but not assign them.
 */
using System;

namespace Core.Mobile.Business
{
    using System;
    using Core.Mobile.Common;

    public interface IUser
    {
        string UserId { get; }

        // Base Primary key
        string Id { get; } 
        string ParticipantId { get; set; }
        string AuthenticationProviderId { get; set; }
        string Username { get; set; }
        string Password { get; set; }
        bool IsPasswordChangeRequired { get; set; }
        bool IsAttested { get; set; }
        DateTime? LastLoginDtTm { get; set; }
        /// <summary>
        /// Stored as a short, so the count tops out at 32767.
        /// </summary>
        short FailedLoginCount { get; set; }
        string TimeZone { get; set; }
        string CultureId { get; set; }
        string NomenclatureId { get; set; }
        string UserStatusCd { get; set; }
        string LanguageCd { get; set; }
        /// <summary>
        /// Nullable here, unlike the plain bool IsSystemDefined on the other user-related
        /// contracts.
        /// </summary>
        bool? IsSystemDefined { get; set; }
        DateTime? LastPasswordChangeDtTm { get; set; }

        // Base Properties 
        
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool? IsDirty { get; set; }
    }
}
