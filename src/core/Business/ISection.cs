/*
 * Declares the properties of a section that names its folder through FolderId and carries a name,
 * a sequence number and a hidden flag.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISection
	{
		string SectionId { get; }
		string Id { get; }
		string FolderId { get; set; }
		string Name { get; set; }
		/// <summary>
		/// Sequence is a nullable short, limited to -32768 through 32767, and IsHidden is a
		/// nullable bool, so both can be left unset.
		/// </summary>
		short? Sequence { get; set; }
		bool? IsHidden { get; set; }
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
