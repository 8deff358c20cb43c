/*
 * Declares the shape of an application record: an id readable as ApplicationId and Id, class and
 * type codes, a security token, name and texts, ids of logo, header and thumbnail documents, and
 * an optional expiration time. The three version numbers are nullable shorts, so each may be
 * absent. Audit, row hash and system-defined fields follow the same pattern as the other entity
 * contracts.
 */
using System;

namespace Core.Mobile.Business
{
    public interface IApplication
    {
        string ApplicationId { get; }
        string Id { get; }
        string ApplicationClassCd { get; set; }
        string ApplicationTypeCd { get; set; }
        string SecurityToken { get; set; }
        string Name { get; set; }
        short? Version { get; set; }
        short? ExchangeVersion { get; set; }
        short? MinimumVersion { get; set; }
        string DisclaimerText { get; set; }
        string LogoDocumentId { get; set; }
        string HeaderImageDocumentId { get; set; }
        string ThumbnailDocumentId { get; set; }
        string FeatureThumbnailDocumentId { get; set; }

        string Description { get; set; }
        string ShortDescription { get; set; }
        string ReleaseNotes { get; set; }
        DateTime? ExpirationDtTm { get; set; }
        string OwnerId { get; set; }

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
    }
}
