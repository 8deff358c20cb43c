/*
 * Models a view entry for an application with an optional parent view key, display text, plugin
 * settings, an ordering value and menu flags, plus audit and hash fields.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IApplicationView
	{
		string ApplicationViewId { get; }
		string Id { get; }
		String ParentApplicationViewId { get; set; }
		String ApplicationViewTypeCd { get; set; }
		String ApplicationId { get; set; }
		String ApplicationTypeCd { get; set; }
		String Display { get; set; }
		String ImageDocumentId { get; set; }
		/// <summary>
		/// Nullable Boolean, so each of these flags is three-valued: true, false or unset.
		/// </summary>
		Boolean? IsPluginSupported { get; set; }
		Boolean? IsUserPluginSupported { get; set; }
		String PluginPresentationId { get; set; }
		/// <summary>
		/// A short, so sequence values range from -32768 to 32767 and are never null.
		/// </summary>
		short Sequence { get; set; }
		Boolean? IsVisibleInMenu { get; set; }
		Boolean? IsDefault { get; set; }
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
