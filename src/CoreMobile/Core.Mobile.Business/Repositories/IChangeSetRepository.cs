/*
 * Ties a change set to an entity by type code and id, with an availability flag kept separate from
 * IsActive, plus audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IChangeSet
	{
		string ChangeSetId { get; }
		string Id { get; }
		string ChangeSetTypeCd { get; set; }
		string EntityTypeCd { get; set; }
		string EntityId { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
		bool IsAvailable { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
  }
}
