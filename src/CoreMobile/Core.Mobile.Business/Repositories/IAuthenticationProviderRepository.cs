/*
 * Holds an authentication provider configuration: its type, name, display text, endpoint with
 * optional port and extra data, service credentials, SSL and domain settings, user-defined and
 * default flags, and audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IAuthenticationProvider
	{
		string AuthenticationProviderId { get; }
		string Id { get; }
		string AuthenticationProviderTypeId { get; set; }
		string Name { get; set; }
		String Display { get; set; }
		String Endpoint { get; set; }
		/// <summary>
		/// As Int16? it holds values from -32768 to 32767, or null.
		/// </summary>
		Int16? EndpointPort { get; set; }
		String EndpointData { get; set; }
		String ServiceUsername { get; set; }
		String ServicePassword { get; set; }
		bool IsSslRequired { get; set; }
		String Domain { get; set; }
		bool IsUserDefined { get; set; }
		bool IsDefault { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsSystemDefined { get; set; }
  }
}
