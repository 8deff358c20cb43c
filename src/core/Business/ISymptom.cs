/*
 * Declares the properties of a symptom record tied to an appointment through AppointmentId and
 * holding one SymptomCd value, with the shared audit, row-hash and dirty-flag fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISymptom
	{
		string SymptomId { get; }
		string Id { get; }
		string AppointmentId { get; set; }
		string SymptomCd { get; set; }
		string ModifiedId { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		string CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
		bool IsDirty { get; set; }
	}
}
