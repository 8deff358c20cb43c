/*
 * Describes an appointment record. It holds type, organizer, location and status, planned and
 * actual start times with durations, alert and recurrence codes, originating system and
 * application, owner, subject and an authentication log reference. It also carries audit, hash and
 * dirty fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IAppointment
	{
		string AppointmentId { get;  }
		string Id { get; }
		string AppointmentTypeCd { get; set; }
		string OrganizerParticipantId { get; set; }
		string LocationAddressId { get; set; }
		string StatusCd { get; set; }
		DateTime? PlannedStartDtTm { get; set; }
		/// <summary>
		/// Nullable short, so a duration may be absent or range from -32768 to 32767; the actual
		/// duration below has the same range.
		/// </summary>
		short? PlannedDuration { get; set; }
		DateTime? ActualStartDtTm { get; set; }
		short? ActualDuration { get; set; }
		string AppointmentAlertAtTimeCd { get; set; }
		string AppointmentRecurrenceCd { get; set; }
		string OriginatingSystemCd { get; set; }
		string OriginatingApplicationId { get; set; }
		string OwnerId { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
		string Subject { get; set; }
		string LocationName { get; set; }
		string AuthenticationLogId { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
		bool IsDirty { get; set; }
  }
}
