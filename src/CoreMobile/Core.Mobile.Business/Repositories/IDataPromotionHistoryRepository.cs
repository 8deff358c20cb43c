/*
 * Records one history entry for a data promotion, naming the target environment and a result
 * document by key, with read-only identifiers and audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IDataPromotionHistory
	{
  		string DataPromotionHistoryId { get; }
		string Id { get; }
		string DataPromotionId { get; set; }
		String Name { get; set; }
		string TargetEnvironmentId { get; set; }
		string ResultDocumentId { get; set; }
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
