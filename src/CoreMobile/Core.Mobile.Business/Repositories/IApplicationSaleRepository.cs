/*
 * Shapes a sales record for an application with operating system and country codes, a date,
 * integer counters and audit fields; unlike its neighbours it has no row hash or IsDirty members.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IApplicationSale
	{
		string ApplicationSaleId { get; }
		string Id { get; }
		string ApplicationId { get; set; }
		String OperatingSystemTypeCd { get; set; }
		String CountryCd { get; set; }
		DateTime Date { get; set; }
		int Downloads { get; set; }
		int ReDownloads { get; set; }
		int Updates { get; set; }
		int Returns { get; set; }
		/// <summary>
		/// Independent of the other counters: the interface computes nothing, so any relation to
		/// Downloads or Returns is left to implementers.
		/// </summary>
		int NetDownloads { get; set; }
		bool IsActive { get; set; }
		DateTime CreatedDtTm { get; set; }
		DateTime? CreatedDtTmLocal { get; set; }
		String CreatedId { get; set; }
		DateTime? ModifiedDtTm { get; set; }
		DateTime? ModifiedDtTmLocal { get; set; }
		String ModifiedId { get; set; }
  }
}
