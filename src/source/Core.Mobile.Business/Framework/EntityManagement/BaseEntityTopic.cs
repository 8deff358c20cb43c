/*
 * Maps one row of the EntityTopic SQLite table, linking an entity and its type code to a topic
 * code, and reads, saves and deletes it. Each constructor resets through Clear first. Read loads
 * the first row with the given key through Initialize. Save, used by both Create and Update, fills
 * unset audit values and the key, then inserts or replaces by primary key.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseEntityTopic : IPersistable
	{
		#region Constructors 

		public BaseEntityTopic ()
		{
			Clear ();
		}

		/// <summary>
		/// Setting the key after Clear keeps the reset from discarding it.
		/// </summary>
		public BaseEntityTopic (string primaryKey)
		{
			Clear ();
			EntityTopicId = primaryKey;
		}

		public BaseEntityTopic (EntityTopic entityTopic)
		{
			Clear ();
			Initialize (entityTopic);
		}

		#endregion
		#region Public Properties 

		[Ignore]
		protected virtual string PrimaryKey { get { return EntityTopicId; } }

		[Ignore]
		public virtual string Id { get { return EntityTopicId;} }

		[PrimaryKey]
		[Column ("entity_topic_id")]
		public virtual string EntityTopicId { get; set; }

		[Column ("topic_cd")]
		public virtual string TopicCd { get; set; }

		[Column ("entity_id")]
		public virtual string EntityId { get; set; }

		[Column ("entity_type_cd")]
		public virtual string EntityTypeCd { get; set; }

		[Column ("active_ind")]
		public virtual bool IsActive { get; set; }

		[Column ("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		[Column ("created_id")]
		public virtual string CreatedId { get; set; }

		[Column ("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		[Column ("modified_id")]
		public virtual string ModifiedId { get; set; }

		[Column ("row_hash")]
		public virtual string RowHash { get; set; }

		[Column ("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column ("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		[Column ("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		#endregion
		#region Methods

		/// <summary>
		/// Topic, entity and type codes start as the empty-GUID string. With a null key and a
		/// default CreatedDtTm, Save treats a cleared object as new and stamps both CreatedDtTm and
		/// ModifiedDtTm.
		/// </summary>
		protected virtual void Clear ()
		{
			EntityTopicId = null;
			TopicCd = Guid.Empty.ToString ();
			EntityId = Guid.Empty.ToString ();
			EntityTypeCd = Guid.Empty.ToString ();
			IsActive = true;
			CreatedDtTm = default (DateTime);
			CreatedId = Guid.Empty.ToString ();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;
		}

		/// <summary>
		/// A null input is replaced by a new EntityTopic, whose defaults are then copied. The
		/// unmapped local-time properties stay unchanged.
		/// </summary>
		public void Initialize (EntityTopic entityTopic)
		{
			if (entityTopic == null)
				entityTopic = new EntityTopic ();

			EntityTopicId = entityTopic.EntityTopicId;
			TopicCd = entityTopic.TopicCd;
			EntityId = entityTopic.EntityId;
			EntityTypeCd = entityTopic.EntityTypeCd;
			IsActive = entityTopic.IsActive;
			CreatedDtTm = entityTopic.CreatedDtTm;
			CreatedId = entityTopic.CreatedId;
			ModifiedDtTm = entityTopic.ModifiedDtTm;
			ModifiedId = entityTopic.ModifiedId;
			RowHash = entityTopic.RowHash;
			RowHashProviderId = entityTopic.RowHashProviderId;
			IsSystemDefined = entityTopic.IsSystemDefined;
			IsDirty = entityTopic.IsDirty;
		}

		public virtual async Task Read (string entityTopicId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// The key is bound as a parameter. An empty result leaves every property as it was, so
			// an object built from a key alone still holds Clear's defaults.
			var list = await coreDatabase.AsyncConnection.QueryAsync<EntityTopic> ("Select * from EntityTopic et where et.entity_topic_id = ?", entityTopicId);

			if (list != null && list.Count > 0)
				Initialize (list.FirstOrDefault ());
		}

		public async Task<bool> Create(ICoreDatabase coreDatabase) 
		{
			return await Save(coreDatabase);
		}

		public async Task<bool> Update(ICoreDatabase coreDatabase) {
			return await Save(coreDatabase);
		}

		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// Each audit value is filled only when unset, so a ModifiedDtTm that is already
			// present is written back unchanged rather than set to the current time.
			if (CreatedDtTm == default (DateTime))
				CreatedDtTm = DateTime.UtcNow;

			if (CreatedId == null)
				CreatedId = Guid.Empty.ToString();

			if (ModifiedDtTm == null)
				ModifiedDtTm = DateTime.UtcNow;

			if (ModifiedId == null)
				ModifiedId = Guid.Empty.ToString();

			// A null, empty or empty-GUID key is replaced with a new GUID before the write.
			if (string.IsNullOrEmpty(EntityTopicId) || EntityTopicId.Equals(Guid.Empty.ToString()))
				EntityTopicId = Guid.NewGuid().ToString ();

			// Insert-or-replace keyed on EntityTopicId; the result is true when a row was
			// affected.
			int ret = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

			return (ret > 0);
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// Returns false when no row with this key existed.
			int ret = await coreDatabase.AsyncConnection.DeleteAsync (this);

			return (ret != 0);
		}
		#endregion
	}
}
