/*
 * Declares the properties of a treatment record tied to a prescription through PrescriptionId,
 * with status, body part, sub body part and delivery method values, an optional time and an image
 * document id.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ITreatment
	{
		string TreatmentId { get; }
		string Id { get; }
		string PrescriptionId { get; set; }
		string TreatmentStatusCd { get; set; }
		string BodyPartCd { get; set; }
		string SubBodyPartCd { get; set; }
		string TreatmentDeliveryMethodCd { get; set; }
		DateTime? TreatmentDtTm { get; set; }
		string ImageDocumentId { get; set; }
		bool IsDirty { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		string CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		string ModifiedId { get; set; }
		/// <summary>
		/// NoteDtTm is a nullable DateTime separate from TreatmentDtTm; IReminder declares a field
		/// with the same name and type.
		/// </summary>
		DateTime? NoteDtTm { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
	}
}
