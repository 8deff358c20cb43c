/*
 * Declares the properties of a slide in a module, including its name, sequence, media and
 * thumbnail fields and two slide version ids that tie it to ISlideVersion records.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISlide
	{
		string SlideId { get; }
		string Id { get; }
		/// <summary>
		/// The slide holds OriginatingSlideVersionId and CurrentSlideVersionId while ISlideVersion
		/// carries SlideId back, so the link can be followed in both directions.
		/// </summary>
		string OriginatingSlideVersionId { get; set; }
		string CurrentSlideVersionId { get; set; }
		bool? IsReviewNeeded { get; set; }
		string ModuleId { get; set; }
		string Name { get; set; }
		short? Sequence { get; set; }
		string MediaTypeCd { get; set; }
		string ThumbnailDocumentId { get; set; }
		string SlideResourceId { get; set; }
		string BookmarkName { get; set; }
		/// <summary>
		/// These three flags are nullable bools, so each can be true, false or unset, unlike the
		/// non-nullable IsActive.
		/// </summary>
		bool? IsFeatured { get; set; }
		bool? IsHidden { get; set; }
		bool? IsCustom { get; set; }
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
