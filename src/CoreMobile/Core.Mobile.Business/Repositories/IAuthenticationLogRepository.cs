/*
 * Represents a sign-in log record naming a user, status code, machine, IP address, application and
 * version, device and session, with audit and hash fields but no IsDirty flag.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IAuthenticationLog
	{
		string AuthenticationLogId { get; }
		string Id { get; }
		string UserId { get; set; }
		string StatusCd { get; set; }
		String Machine { get; set; }
		/// <summary>
		/// A string, so both IPv4 and IPv6 text forms fit without a separate type.
		/// </summary>
		String IpAddress { get; set; }
		string ApplicationId { get; set; }
		string ApplicationVersion { get; set; }
		String DeviceId { get; set; }
		string SessionId { get; set; }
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
