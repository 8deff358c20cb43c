/*
 * Defines a link between an appointment and a participant, qualified by a participant type code,
 * with read-only identifiers and settable audit, hash and dirty fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IAppointmentParticipant
	{
  		string AppointmentParticipantId { get; }
		string Id { get; }
		string AppointmentId { get; set; }
		string ParticipantId { get; set; }
		/// <summary>
		/// Kept as a plain string code; no set of values is constrained here.
		/// </summary>
		String AppointmentParticipantTypeCd { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
		bool IsSystemDefined { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsDirty { get; set; }
 	}
}
