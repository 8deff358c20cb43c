/*
 * Represents a code value in a code set with a name, display text, description, image document key
 * and nullable Int32 sequence, plus user-defined, audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ICodeValue
	{
  		string CodeValueId { get;  }
		string Id { get; }
		string CodeSetId { get; set; }
		String Name { get; set; }
		String Display { get; set; }
		String Description { get; set; }
		String ImageDocumentId { get; set; }
		/// <summary>
		/// Nullable, so values without a sequence can exist.
		/// </summary>
		Int32? Sequence { get; set; }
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
