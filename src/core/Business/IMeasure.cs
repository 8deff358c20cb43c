/*
 * Records one measure tied to an appointment and a slide, with optional SentimentCd, bookmark,
 * offline and timing values, and module and slide names, sequences and thumbnail names stored
 * beside their identifiers. Nearly every member is nullable, so a measure can exist with most of
 * its details unset.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IMeasure
    {
        string MeasureId { get; }
        string Id { get; }
        string AppointmentId { get; set; }
        string SlideId { get; set; }
        string SentimentCd { get; set; }
        bool? IsBookmarked { get; set; }
        bool? IsOffline { get; set; }
        /// <summary>
        /// Duration is an int? kept separately from StartDtTm and EndDtTm, so nothing in the type
        /// keeps it equal to their difference.
        /// </summary>
        int? Duration { get; set; }
        DateTime? StartDtTm { get; set; }
        DateTime? EndDtTm { get; set; }
        string AppointmentPresentationId { get; set; }
        string AppointmentModuleId { get; set; }
        string AppointmentSlideId { get; set; }
        DateTime? InteractionStartDtTm { get; set; }
        string ModuleId { get; set; }
        string ModuleName { get; set; }
        /// <summary>
        /// ModuleSequence and SlideSequence are short?, so each is null or within -32768 through
        /// 32767.
        /// </summary>
        short? ModuleSequence { get; set; }
        string ModuleThumbnailName { get; set; }
        string SlideName { get; set; }
        short? SlideSequence { get; set; }
        string SlideThumbnailName { get; set; }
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
