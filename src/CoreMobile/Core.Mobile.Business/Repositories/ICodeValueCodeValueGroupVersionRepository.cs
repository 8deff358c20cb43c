/*
 * Captures a versioned copy of a code value group membership bound to a change set. It repeats the
 * membership keys and adds a source-side active flag, source created and modified stamps, and
 * source ids.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ICodeValueCodeValueGroupVersion
	{
  		string CodeValueCodeValueGroupVersionId { get; }
		string Id { get; }
		string CodeValueCodeValueGroupId { get; set; }
		string ChangeSetId { get; set; }
		string CodeValueGroupId { get; set; }
		string CodeValueId { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
		/// <summary>
		/// Source fields are all nullable, unlike this record's own IsActive and CreatedDtTm.
		/// </summary>
		Boolean?  IsSourceActive { get; set; }
		DateTime? SourceCreatedDtTm { get; set; }
		String SourceCreatedId { get; set; }
		DateTime? SourceModifiedDtTm { get; set; }
		String SourceModifiedId { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
  }
}
