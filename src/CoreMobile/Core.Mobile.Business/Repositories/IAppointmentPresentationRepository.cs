/*
 * Links an appointment to a presentation and records an optional presentation version, an offline
 * flag and start and end times, alongside audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IAppointmentPresentation
	{
		string AppointmentPresentationId { get; }
		string Id { get; }
		string AppointmentId { get; set; }
		String PresentationId { get; set; }
		/// <summary>
		/// Nullable 16-bit value: from -32768 to 32767, or null when no version is recorded.
		/// </summary>
		Int16? PresentationVersion { get; set; }
		Boolean? IsOffline { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
		DateTime? PresentationStartDtTm { get; set; }
		DateTime? PresentationEndDtTm { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
		bool IsDirty { get; set; }
  }
}
