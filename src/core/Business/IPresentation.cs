namespace Core.Mobile.Business
{
    using System;

    public interface IPresentation
    {
        string PresentationId { get; }
        string Id { get; }
        string ProductId { get; set; }
        string Name { get; set; }
        /// <summary>
        /// Version, ExternalSystemVersion, RequestedExternalSystemVersion, MinimumVersion and
        /// SlideCount are short?, so each is null or within -32768 through 32767.
        /// </summary>
        short? Version { get; set; }
        string ExternalSystemCd { get; set; }
        short? ExternalSystemVersion { get; set; }
        short? RequestedExternalSystemVersion { get; set; }
        string ImportStatusCd { get; set; }
        short? MinimumVersion { get; set; }
        string LanguageCd { get; set; }
        DateTime? ExpirationDtTm { get; set; }
        string ThumbnailDocumentId { get; set; }
        string FeatureThumbnailDocumentId { get; set; }
        bool IsExternal { get; set; }
        bool IsCopyrighted { get; set; }
        bool IsVisibleInMenu { get; set; }
        string CopyrightText { get; set; }
        string ReleaseNotes { get; set; }
        DateTime? ReleaseDtTm { get; set; }
        bool IsOffline { get; set; }
        string PublishedWithVersion { get; set; }
        bool? IsCustom { get; set; }
        string AuthorParticipantId { get; set; }
        string AuthorParticipantFormattedName { get; set; }
        /// <summary>
        /// BaselineDocumentSize is long?, wide enough for sizes past the int limit of 2147483647.
        /// </summary>
        long? BaselineDocumentSize { get; set; }
        short? SlideCount { get; set; }
        string OwnerId { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string MediaTypeCd { get; set; }
        bool IsReadyForEditing { get; set; }
        string Description { get; set; }
        string ShortDescription { get; set; }
        bool IsDeleteEnabled { get; set; }
        bool? IsReviewNeeded { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
        /// <summary>
        /// Unlike most sibling interfaces, IsDirty here is bool?, so callers must handle null, for
        /// example by testing IsDirty == true, since a bool? cannot be used directly as a
        /// condition.
        /// </summary>
        bool? IsDirty { get; set; }
    }
}
