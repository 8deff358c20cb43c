/*
 * Declares the properties of a session record, holding the application id and version, machine id,
 * IP address and environment id as plain strings, with no dirty flag.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISession
	{
		string SessionId { get; }
		string Id { get; }
		string ApplicationId { get; set; }
		string ApplicationVersion { get; set; }
		string MachineId { get; set; }
		/// <summary>
		/// IpAddress is a string, so this contract enforces no address format.
		/// </summary>
		string IpAddress { get; set; }
		string EnvironmentId { get; set; }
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
