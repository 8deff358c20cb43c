/*
 * Declares the properties of one item within a share request, naming the shared record by
 * EntityTypeCd, EntityId and a nullable EntityVersion, plus a ShareableContentId, topic and
 * message value.
 */
using System;

namespace Core.Mobile.Business
{
	public interface IShareRequestItem
	{
		string ShareRequestItemId { get; }
		string Id { get; }
		string ShareRequestId { get; set; }
		string EntityTypeCd { get; set; }
		string EntityId { get; set; }
		/// <summary>
		/// EntityVersion is a nullable short, the same type as IShareableContent.Version.
		/// </summary>
		short? EntityVersion { get; set; }
		string ShareableContentId { get; set; }
		string TopicCd { get; set; }
		string MessageCd { get; set; }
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
		bool IsDirty { get; set; }
	}
}
