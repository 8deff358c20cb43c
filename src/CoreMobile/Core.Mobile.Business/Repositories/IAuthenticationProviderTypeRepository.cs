/*
 * Describes an authentication provider type that names a handler by assembly and class name
 * strings, with nullable user-defined and local-password flags and audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IAuthenticationProviderType
	{
		string AuthenticationProviderTypeId { get; }
		string Id { get; }
		string Name { get; set; }
		String HandlerAssemblyName { get; set; }
		String HandlerClassName { get; set; }
		/// <summary>
		/// Nullable here, whereas the provider's own IsUserDefined is a plain bool.
		/// </summary>
		Boolean? IsUserDefined { get; set; }
		Boolean? IsLocalPasswordRequired { get; set; }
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
