/*
 * Describes a document within a change set: a type code, optional delta change set, baseline flag,
 * metadata text, content document reference and nullable from and to versions, plus audit and hash
 * fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IChangeSetDocument
	{
		string ChangeSetDocumentId { get; }
		string Id { get; }
		string ChangeSetDocumentTypeCd { get; set; }
		string ChangeSetId { get; set; }
		string DeltaChangeSetId { get; set; }
		bool IsBaseline { get; set; }
		String MetaData { get; set; }
		String ContentDocumentId { get; set; }
		/// <summary>
		/// Nullable Int32 bounds, either of which may be unset.
		/// </summary>
		Int32? FromVersion { get; set; }
		Int32? ToVersion { get; set; }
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
  }
}
