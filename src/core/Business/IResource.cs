/*
 * Declares the properties of a resource record, which can name a slide, a document and another
 * resource through settable id strings.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IResource
	{
		string ResourceId { get; }
		string Id { get; }
		string SlideId { get; set; }
		string DocumentId { get; set; }
		/// <summary>
		/// ParentResourceId holds another resource's id in the same string form as ResourceId.
		/// </summary>
		string ParentResourceId { get; set; }
		string ResourceClassCd { get; set; }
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
