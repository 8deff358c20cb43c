using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// This class manages and stores information about all messages between entities.
	/// </summary>
	public class BaseEntityMessage : IPersistable
	{
		#region Constructors
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public BaseEntityMessage()
		{
			// Every field starts from the Clear defaults, including the MinValue creation time
			// that Save treats as not yet stamped.
			this.Clear();
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="primaryKey">The primary key of the EntityMessage instance</param>
		public BaseEntityMessage(string primaryKey)
		{
			this.Clear();
			// Only the key is set here; the other fields keep their Clear defaults until Read or
			// Initialize fills them.
			EntityMessageId = primaryKey;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="entityMessage">The EntityMessage instance</param>
		public BaseEntityMessage(EntityMessage entityMessage)
		{
			this.Clear();
			// Clear runs first so every field starts from a known default before Initialize
			// overwrites the mapped columns.
			this.Initialize(entityMessage);
		}
		
		#endregion
		
		#region Virtual fields
		
		/// <summary>
		/// The primary key of the EntityMessage instance.
		/// </summary>
		[Ignore]
		virtual protected string PrimaryKey {
			get {
				return EntityMessageId;
			}
		}
		
		/// <summary>
		/// The key of the EntityMessage instance.
		/// </summary>
		[Ignore]
		virtual public string Id {
			get {
				return EntityMessageId;
			}
		}
		
		/// <summary>
		/// Column for EntityMessageId.
		/// </summary>
		[PrimaryKey]
		[Column("entity_message_id")]
		virtual public string EntityMessageId
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for MessageCd.
		/// </summary>
		[Column("message_cd")]
		virtual public string MessageCd
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for EntityId.
		/// </summary>
		[Column("entity_id")]
		virtual public string EntityId
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for EntityTypeCd.
		/// </summary>
		[Column("entity_type_cd")]
		virtual public string EntityTypeCd
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for IsActive.
		/// </summary>
		[Column("active_ind")]
		virtual public bool IsActive
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for CreatedDtTm in Utc.
		/// </summary>
		[Column("created_dt_tm")]
		virtual public DateTime CreatedDtTm
		{
			get;
			set;
		}
		
		/// <summary>
		/// Computed columng for CreatedDtTm in Local.
		/// </summary>
		[Ignore]
		virtual public DateTime? CreatedDtTmLocal
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for CreatedId.
		/// </summary>
		[Column("created_id")]
		virtual public string CreatedId
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for ModifiedDtTm in Utc.
		/// </summary>
		[Column("modified_dt_tm")]
		virtual public DateTime? ModifiedDtTm
		{
			get;
			set;
		}
		
		/// <summary>
		/// Computed column for ModifiedDtTm in Local.
		/// </summary>
		[Ignore]
		virtual public DateTime? ModifiedDtTmLocal
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for ModifiedId.
		/// </summary>
		[Column("modified_id")]
		virtual public string ModifiedId
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for RowHash.
		/// </summary>
		[Column("row_hash")]
		virtual public string RowHash
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for RowHashProviderId.
		/// </summary>
		[Column("row_hash_provider_id")]
		virtual public string RowHashProviderId
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for IsSystemDefined.
		/// </summary>
		[Column("system_defined_ind")]
		virtual public bool IsSystemDefined
		{
			get;
			set;
		}
		
		/// <summary>
		/// Column for IsDirty.
		/// </summary>
		[Column("dirty_ind")]
		virtual public bool IsDirty
		{
			get;
			set;
		}
		
		#endregion
		
		#region Core methods
		
		/// <summary>
		/// Resets every column. Unlike the key, MessageCd, EntityId and EntityTypeCd default to the
		/// Guid.Empty string rather than null. A MinValue creation time and a null key are the
		/// markers that Save replaces.
		/// </summary>
		virtual protected void Clear()
		{
			EntityMessageId = null;
			MessageCd = Guid.Empty.ToString();
			EntityId = Guid.Empty.ToString();
			EntityTypeCd = Guid.Empty.ToString();
			IsActive = true;
			CreatedDtTm = DateTime.MinValue;
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;
		}
		
		public void Initialize(EntityMessage entityMessage)
		{
			// A null argument copies a newly constructed EntityMessage, so every field is
			// overwritten with that object's values instead of being kept.
			if(entityMessage == null)
			{
				entityMessage = new EntityMessage();
			}
			
			// Only the mapped columns are copied; the local-time properties keep their current
			// values.
			EntityMessageId = entityMessage.EntityMessageId;
			MessageCd = entityMessage.MessageCd;
			EntityId = entityMessage.EntityId;
			EntityTypeCd = entityMessage.EntityTypeCd;
			IsActive = entityMessage.IsActive;
			CreatedDtTm = entityMessage.CreatedDtTm;
			CreatedId = entityMessage.CreatedId;
			ModifiedDtTm = entityMessage.ModifiedDtTm;
			ModifiedId = entityMessage.ModifiedId;
			RowHash = entityMessage.RowHash;
			RowHashProviderId = entityMessage.RowHashProviderId;
			IsSystemDefined = entityMessage.IsSystemDefined;
			IsDirty = entityMessage.IsDirty;
		}

		virtual public async Task Read(string entityMessageId, ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			var result = await coreDatabase.AsyncConnection.QueryAsync<EntityMessage>(
				"Select * from EntityMessage em where em.entity_message_id = ?",
				entityMessageId);
				
			// If no row matches, the instance keeps its current values and no error is raised.
			if(result != null && result.Count > 0)
			{
				Initialize (result.FirstOrDefault());
			}
		}
		
		/// <summary>
		/// Create and Update both go through Save, which upserts by primary key, so either one
		/// inserts a missing row or replaces an existing one.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			return await Save (coreDatabase);
		}
		
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save (coreDatabase);
		}
		
		virtual public async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
		
			// MinValue marks a record that has never been saved. Because it is replaced only once,
			// later saves keep the original creation time.
			if(CreatedDtTm == DateTime.MinValue)
			{
				CreatedDtTm = DateTime.UtcNow;
			}

			if(CreatedId == null)
			{
				CreatedId = Guid.Empty.ToString();
			}

			// This only fills a missing value. A modification time that is already set, including
			// one loaded by Read, is saved unchanged.
			if(ModifiedDtTm == null)
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if(ModifiedId == null)
			{
				ModifiedId = Guid.Empty.ToString();
			}

			// A null, empty or Guid.Empty key counts as unassigned. The key must be set before the
			// upsert, because InsertOrReplace matches rows on it.
			if(string.IsNullOrEmpty(EntityMessageId)
				|| EntityMessageId == Guid.Empty.ToString())
			{
				EntityMessageId = Guid.NewGuid().ToString();
			}
			
			// Returns true when at least one row was written.
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync (this) > 0);
		}
		
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if(coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
		
			// This deletes the row whose primary key equals EntityMessageId. It returns false when
			// no row was removed.
			return (await coreDatabase.AsyncConnection.DeleteAsync (this) != 0);
		}
		
		#endregion
	}
}
