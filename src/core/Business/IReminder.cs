/*
 * Declares the properties of a reminder that names another record through a settable EntityId and
 * EntityTypeCd pair, with text, a sound value and an optional time.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IReminder
	{
		string ReminderId { get; }
		string Id { get; }
		string EntityId { get; set; }
		string EntityTypeCd { get; set; }
		/// <summary>
		/// IsEnabled and IsActive are separate settable flags, so an implementer can hold any of
		/// their four combinations.
		/// </summary>
		bool IsEnabled { get; set; }
		/// <summary>
		/// Nullable, so a reminder can exist with no ReminderDtTm set.
		/// </summary>
		DateTime? ReminderDtTm { get; set; }
		string ReminderText { get; set; }
		string ReminderSoundCd { get; set; }
		bool IsDirty { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		string CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		string ModifiedId { get; set; }
		DateTime? NoteDtTm { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
	}
}
