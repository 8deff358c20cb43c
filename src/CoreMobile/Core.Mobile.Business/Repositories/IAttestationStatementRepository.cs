/*
 * Represents an attestation statement attached to an entity named by a type code and an id. It
 * carries a title, text, acknowledgement and signature requirement flags, an owner, and audit and
 * hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IAttestationStatement
	{
		string AttestationStatementId { get; }
		string Id { get; }
		string EntityTypeCd { get; set; }
		string EntityId { get; set; }
		string AttestationStatementTypeCd { get; set; }
		String Title { get; set; }
		String Statement { get; set; }
		/// <summary>
		/// Non-nullable bools, so both requirements are always either true or false.
		/// </summary>
		bool IsAcknowledgementRequired { get; set; }
		bool IsSignatureRequired { get; set; }
		string OwnerId { get; set; }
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
		bool IsDirty { get; set; }
 	}
}
