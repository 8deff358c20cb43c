/*
 * Maps one row of the EntityTag SQLite table, which pairs an entity and its type code with a tag
 * code, and reads, saves and deletes it. Constructors reset through Clear before applying a key or
 * copying a row. Save fills unset audit fields and the key, then inserts or replaces by primary
 * key. Create and Update both call it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseEntityTag : IPersistable
	{
		#region Constructors 

		public BaseEntityTag ()
		{
			Clear ();
		}

		/// <summary>
		/// The key is applied after Clear so the reset does not overwrite it.
		/// </summary>
		public BaseEntityTag (string primaryKey)
		{
			Clear ();
			EntityTagId = primaryKey;
		}

		public BaseEntityTag (EntityTag entityTag)
		{
			Clear ();
			Initialize (entityTag);
		}

		#endregion
		#region Public Properties 

		[Ignore]
		protected virtual string PrimaryKey { get { return EntityTagId; } }

		[Ignore]
		public virtual string Id { get { return EntityTagId;} }

		[PrimaryKey]
		[Column ("entity_tag_id")]
		public virtual string EntityTagId { get; set; }

		[Column ("entity_id")]
		public virtual string EntityId { get; set; }

		[Column ("entity_type_cd")]
		public virtual string EntityTypeCd { get; set; }

		[Column ("tag_cd")]
		public virtual string TagCd { get; set; }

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
		/// Unlike the shareable-content and topic rows, entity id, type and tag code start as null
		/// here. CreatedId starts as the empty-GUID string, so Save's null check on it only fires
		/// if a caller sets it to null.
		/// </summary>
		protected virtual void Clear ()
		{
			EntityTagId = null;
			EntityId = null;
			EntityTypeCd = null;
			TagCd = null;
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
		/// A null argument becomes a new EntityTag whose defaults are copied. The local-time
		/// properties are not part of the copy.
		/// </summary>
		public void Initialize (EntityTag entityTag)
		{
			if (entityTag == null)
				entityTag = new EntityTag ();

			EntityTagId = entityTag.EntityTagId;
			EntityId = entityTag.EntityId;
			EntityTypeCd = entityTag.EntityTypeCd;
			TagCd = entityTag.TagCd;
			IsActive = entityTag.IsActive;
			CreatedDtTm = entityTag.CreatedDtTm;
			CreatedId = entityTag.CreatedId;
			ModifiedDtTm = entityTag.ModifiedDtTm;
			ModifiedId = entityTag.ModifiedId;
			RowHash = entityTag.RowHash;
			RowHashProviderId = entityTag.RowHashProviderId;
			IsSystemDefined = entityTag.IsSystemDefined;
			IsDirty = entityTag.IsDirty;
		}

		public virtual async Task Read (string entityTagId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// Looks the row up by key through a bound parameter. When nothing matches, the object
			// is left exactly as it was.
			var list = await coreDatabase.AsyncConnection.QueryAsync<EntityTag> ("Select * from EntityTag et where et.entity_tag_id = ?", entityTagId);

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

			// Only unset values are filled: a default CreatedDtTm or a null ModifiedDtTm gets the
			// current UTC time.
			if (CreatedDtTm == default (DateTime))
				CreatedDtTm = DateTime.UtcNow;

			if (CreatedId == null)
				CreatedId = Guid.Empty.ToString();

			if (ModifiedDtTm == null)
				ModifiedDtTm = DateTime.UtcNow;

			if (ModifiedId == null)
				ModifiedId = Guid.Empty.ToString();

			// Null, empty or empty-GUID keys get a new GUID, which turns the write into an insert.
			if (string.IsNullOrEmpty(EntityTagId) || EntityTagId.Equals(Guid.Empty.ToString()))
				EntityTagId = Guid.NewGuid().ToString ();

			// Overwrites any row that shares the primary key; the result is true when one or more
			// rows were affected.
			int ret = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

			return (ret > 0);
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// Returns false when no row had this key.
			int ret = await coreDatabase.AsyncConnection.DeleteAsync (this);

			return (ret != 0);
		}
		#endregion
	}
}
