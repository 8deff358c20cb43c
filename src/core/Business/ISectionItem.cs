/*
 * Declares the properties of one entry in a section, which names its target record through the
 * EntityTypeCd and EntityId pair rather than a typed reference, so entries of one section can
 * point at records of different kinds.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISectionItem
	{
		string SectionItemId { get; }
		string Id { get; }
		string SectionId { get; set; }
		string EntityTypeCd { get; set; }
		string EntityId { get; set; }
		/// <summary>
		/// Same nullable short range as ISection.Sequence.
		/// </summary>
		short? Sequence { get; set; }
		bool? IsPrebundled { get; set; }
		string ExternalSystemCd { get; set; }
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
