/*
 * Declares the properties of a specialty record with settable type, name and Code values and an
 * owner id, plus get-only identifiers and audit and row-hash fields; it has no dirty flag.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ISpecialty
	{
		string SpecialtyId { get; }
		string Id { get; }
		string SpecialtyTypeCd { get; set; }
		string SpecialtyNameCd { get; set; }
		string Code { get; set; }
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
