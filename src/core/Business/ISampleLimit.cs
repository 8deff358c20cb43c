/*
 * Declares the properties of a sample limit, which can name a product, a sample and a participant
 * and carries limit quantities with an optional start and end time.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISampleLimit
	{
		string SampleLimitId { get; }
		string Id { get; }
		string SampleLimitTypeCd { get; set; }
		string ProductId { get; set; }
		string SampleId { get; set; }
		string ParticipantId { get; set; }
		/// <summary>
		/// LimitQty and DisbursedLimitQty are separate nullable ints, so either can be unset
		/// independently of the other.
		/// </summary>
		int? LimitQty { get; set; }
		int? DisbursedLimitQty { get; set; }
		/// <summary>
		/// Both bounds are nullable; this contract does not require StartDtTm to precede EndDtTm.
		/// </summary>
		DateTime? StartDtTm { get; set; }
		DateTime? EndDtTm { get; set; }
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
