/*
 * Declares the properties of a shareable content record that points at its content through
 * ContentEntityTypeCd and ContentEntityId and carries a name, description, URL, thumbnail and
 * version numbers.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IShareableContent
	{
		string ShareableContentId { get; }
		string Id { get; }
		string ContentEntityTypeCd { get; set; }
		string ContentEntityId { get; set; }
		string Name { get; set; }
		string Description { get; set; }
		string Url { get; set; }
		string ThumbnailDocumentId { get; set; }
		/// <summary>
		/// Nullable, so it can stay unset beside ThumbnailDocumentId.
		/// </summary>
		bool? IsThumbnailFromContent { get; set; }
		/// <summary>
		/// Version, MinimumVersion and ExternalSystemVersion are independent nullable shorts; this
		/// contract does not keep MinimumVersion at or below Version.
		/// </summary>
		short? Version { get; set; }
		short? MinimumVersion { get; set; }
		short? ExternalSystemVersion { get; set; }
		bool IsReadyForEditing { get; set; }
		string ContentKey { get; set; }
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
		bool IsDirty { get; set; }
	}
}
