/*
 * Describes a parsed client user-agent record tied to an authentication log entry: the raw string
 * in Value, then operating system, device, agent and client breakdowns, followed by the shared
 * audit columns.
 */
using System;

namespace Core.Mobile.Business
{
    using System;
    using Core.Mobile.Common;

    public interface IUserAgent
    {
        string UserAgentId { get; }

        // Base Primary key
        string Id { get; }
        string AuthenticationLogId { get; set; }
        string Value { get; set; }
        /// <summary>
        /// Version parts are kept as separate strings, so comparing versions needs parsing by the
        /// caller.
        /// </summary>
        string OsFamily { get; set; }
        string OsMajor { get; set; }
        string OsMinor { get; set; }
        string OsPatch { get; set; }
        string OsPatchMinor { get; set; }
        bool? IsDeviceSpider { get; set; }
        string DeviceBrand { get; set; }
        string DeviceFamily { get; set; }
        string DeviceModel { get; set; }
        string UserAgentFamily { get; set; }
        string UserAgentMajor { get; set; }
        string UserAgentMinor { get; set; }
        string UserAgentPatch { get; set; }
        /// <summary>
        /// A second family and version set, separate from the UserAgent-prefixed members above;
        /// nothing in the contract ties the two sets together.
        /// </summary>
        string UaFamily { get; set; }
        string UaMajor { get; set; }
        string UaMinor { get; set; }
        string UaPatch { get; set; }
        bool? IsInApp { get; set; }
        string DeviceFormFactorType { get; set; }
        string ClientType { get; set; }
        string ClientName { get; set; }
        string ClientVersion { get; set; }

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
        /// <summary>
        /// Unlike IUser, this entry carries no IsDirty flag, and IsSystemDefined is a plain bool
        /// rather than a nullable one.
        /// </summary>
        bool IsSystemDefined { get; set; }
    }
}
