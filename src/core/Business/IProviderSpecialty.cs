/*
 * Declares the properties of a provider specialty record, with get-only identifiers and settable
 * provider, specialty and audit fields; unlike most of its sibling contracts it has no row-hash or
 * dirty-flag members.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IProviderSpecialty
	{
		string ProviderSpecialtyId { get; }
		string Id { get; }
		string ProviderId { get; set; }
		string SpecialtyCd { get; set; }
		string OtherDescription { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		string CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		string ModifiedId { get; set; }
	}
}
