/*
 * Links a user to an application view and a plugin presentation through string keys, with the
 * common audit columns; both identifier properties are read-only through the interface.
 */
using System;

namespace Core.Mobile.Business
{
    using System;
    using Core.Mobile.Common;

    public interface IUserApplicationView
    {
        string UserApplicationViewId { get; }

        // Base Primary key
        string Id { get; }
        string UserId { get; set; }
        string ApplicationViewId { get; set; }
        string PluginPresentationId { get; set; }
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
        bool IsSystemDefined { get; set; }
        /// <summary>
        /// Non-nullable here, unlike the bool? IsDirty on IUser.
        /// </summary>
        bool IsDirty { get; set; }
    }
}
