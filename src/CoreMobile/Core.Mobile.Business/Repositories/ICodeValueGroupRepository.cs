/*
 * Groups code values within a code set. It has an optional filter code value key, a name, display
 * text, a description and a user-defined flag, plus audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ICodeValueGroup
	{
  		string CodeValueGroupId { get;  }
		string Id { get; }
		string CodeSetId { get; set; }
		string FilterCodeValueId { get; set; }
		String Name { get; set; }
		String Display { get; set; }
		String Description { get; set; }
		bool IsUserDefined { get; set; }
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
