/*
 * Describes a culture: name, identifier, two- and three-letter ISO language names, a three-letter
 * Windows language name and a display-name resource code, plus audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface ICulture
	{
  		string CultureId { get; }
		string Id { get; }
		String Name { get; set; }
		String Identifier { get; set; }
		String TwoLetterIsoLanguageName { get; set; }
		String ThreeLetterIsoLanguageName { get; set; }
		String ThreeLetterWindowsLanguageName { get; set; }
		String CultureDisplayNameResourceCd { get; set; }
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
