/*
 * Declares the properties a program participant record must expose: the two identifiers are
 * get-only, while every other member, including the ProgramId and ParticipantId strings, the
 * enrolment time and the audit fields, is settable through this contract.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IProgramParticipant
	{
		string ProgramParticipantId { get; }
		string Id { get; }
		string ProgramId { get; set; }
		string ParticipantId { get; set; }
		string ProgramParticipantTypeCd { get; set; }
		string ProgramParticipantStatusCd { get; set; }
		DateTime? EnrolledDtTm { get; set; }
		bool IsOptedInForMarketing { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		string CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		string ModifiedId { get; set; }
		bool IsSystemDefined { get; set; }
		string RowHash { get; set; }
		string RowHashProviderId { get; set; }
		bool IsDirty { get; set; }
	}
}
