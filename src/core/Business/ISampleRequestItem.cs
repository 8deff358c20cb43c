/*
 * Declares the properties of one item of a sample request, linking a SampleRequestId to a SampleId
 * with a requested quantity and lot number.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISampleRequestItem
	{
		string SampleRequestItemId { get; }
		string Id { get; }
		string SampleRequestId { get; set; }
		string SampleId { get; set; }
		/// <summary>
		/// Nullable, so an item can exist before a quantity is set.
		/// </summary>
		int? RequestedQty { get; set; }
		string LotNumber { get; set; }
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
