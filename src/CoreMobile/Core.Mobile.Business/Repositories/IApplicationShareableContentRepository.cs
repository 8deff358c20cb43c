/*
 * Defines a link record joining an application to a shareable content item by string keys, with
 * read-only identifiers, audit timestamps, row hash data and a settable IsDirty flag.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IApplicationShareableContent
	{
		string ApplicationShareableContentId { get; }
		string Id { get; }
		string ApplicationId { get; set; }
		string ShareableContentId { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// Nullable, unlike CreatedDtTm, so a record may lack a local creation time.
		/// </summary>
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
