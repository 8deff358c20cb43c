/*
 * Declares the properties of a setting record that carries application, environment, machine and
 * filter ids beside its category and setting values.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISetting
	{
		string SettingId { get; }
		string Id { get; }
		string ApplicationId { get; set; }
		string EnvironmentId { get; set; }
		string MachineId { get; set; }
		string FilterId { get; set; }
		string SettingCategoryCd { get; set; }
		string SettingCd { get; set; }
		string ValueDataTypeCd { get; set; }
		/// <summary>
		/// Value is always a string whatever ValueDataTypeCd holds, so any typed use has to convert
		/// it outside this contract.
		/// </summary>
		string Value { get; set; }
		string ValuesCodeSetId { get; set; }
		string ValuesCodeValueGroupId { get; set; }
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
	}
}
