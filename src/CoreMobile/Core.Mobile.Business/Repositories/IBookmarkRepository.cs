/*
 * Shapes a bookmark held under a user and group that points at an entity, presentation, module or
 * slide by string keys. It has a name, a favorite flag, an optional sequence, and audit, hash and
 * dirty fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IBookmark
	{
		string BookmarkId { get; }
		string Id { get; }
		string UserId { get; set; }
		string GroupId { get; set; }
		String Name { get; set; }
		string EntityTypeCd { get; set; }
		string EntityId { get; set; }
		string PresentationId { get; set; }
		string ModuleId { get; set; }
		string SlideId { get; set; }
		bool IsFavorite { get; set; }
		/// <summary>
		/// Nullable Int16, so a bookmark may have no position.
		/// </summary>
		Int16? Sequence { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
		bool IsDirty { get; set; }
  }
}
