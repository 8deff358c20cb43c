/*
 * Maps one row of the EntityShareableContent SQLite table to an object and reads, saves and
 * deletes it. Every constructor runs Clear first, so defaults are in place before a key or another
 * row's values are applied. Read copies the first matching row in through Initialize. Create and
 * Update both route to Save, which fills unset audit values and the key before an
 * insert-or-replace.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
	public class BaseEntityShareableContent : IPersistable
	{
		#region Constructors 

		public BaseEntityShareableContent ()
		{
			Clear ();
		}

		/// <summary>
		/// The key is applied after Clear so the reset does not wipe it. An empty-GUID key passed
		/// here is still replaced on Save.
		/// </summary>
		public BaseEntityShareableContent (string primaryKey)
		{
			Clear ();
			EntityShareableContentId = primaryKey;
		}

		public BaseEntityShareableContent (EntityShareableContent entityShareableContent)
		{
			Clear ();
			Initialize (entityShareableContent);
		}

		#endregion
		#region Public Properties 

		/// <summary>
		/// Ignored by the mapper, like Id; both just return EntityShareableContentId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get { return EntityShareableContentId; } }

		[Ignore]
		public virtual string Id { get { return EntityShareableContentId;} }

		[PrimaryKey]
		[Column ("entity_shareable_content_id")]
		public virtual string EntityShareableContentId { get; set; }

		[Column ("entity_type_cd")]
		public virtual string EntityTypeCd { get; set; }

		[Column ("entity_id")]
		public virtual string EntityId { get; set; }

		[Column ("shareable_content_id")]
		public virtual string ShareableContentId { get; set; }

		[Column ("minimum_version")]
		public virtual short? MinimumVersion { get; set; }

		[Column ("maximum_version")]
		public virtual short? MaximumVersion { get; set; }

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
		/// Save treats the null key and default CreatedDtTm set here as signs of a new row, and it
		/// stamps the null ModifiedDtTm. Type, entity and content ids start as the empty-GUID
		/// string, not null, and IsActive starts true.
		/// </summary>
		protected virtual void Clear ()
		{
			EntityShareableContentId = null;
			EntityTypeCd = Guid.Empty.ToString ();
			EntityId = Guid.Empty.ToString ();
			ShareableContentId = Guid.Empty.ToString ();
			MinimumVersion = null;
			MaximumVersion = null;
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
		/// Copies every mapped column and leaves the unmapped local-time properties untouched. A
		/// null argument is replaced by a new EntityShareableContent, so that object's own defaults
		/// get copied.
		/// </summary>
		public void Initialize (EntityShareableContent entityShareableContent)
		{
			if (entityShareableContent == null)
				entityShareableContent = new EntityShareableContent ();

			EntityShareableContentId = entityShareableContent.EntityShareableContentId;
			EntityTypeCd = entityShareableContent.EntityTypeCd;
			EntityId = entityShareableContent.EntityId;
			ShareableContentId = entityShareableContent.ShareableContentId;
			MinimumVersion = entityShareableContent.MinimumVersion;
			MaximumVersion = entityShareableContent.MaximumVersion;
			IsActive = entityShareableContent.IsActive;
			CreatedDtTm = entityShareableContent.CreatedDtTm;
			CreatedId = entityShareableContent.CreatedId;
			ModifiedDtTm = entityShareableContent.ModifiedDtTm;
			ModifiedId = entityShareableContent.ModifiedId;
			RowHash = entityShareableContent.RowHash;
			RowHashProviderId = entityShareableContent.RowHashProviderId;
			IsSystemDefined = entityShareableContent.IsSystemDefined;
			IsDirty = entityShareableContent.IsDirty;
		}

		public virtual async Task Read (string entityShareableContentId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// The key is passed as a bound parameter. With no match this object keeps its current
			// values, and because nothing is returned the caller cannot tell whether a row was
			// found.
			var list = await coreDatabase.AsyncConnection.QueryAsync<EntityShareableContent> ("Select * from EntityShareableContent esc where esc.entity_shareable_content_id = ?", entityShareableContentId);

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

			// Audit values are only filled when unset: a default CreatedDtTm or a null
			// ModifiedDtTm becomes the current UTC time, and an existing ModifiedDtTm is kept.
			if (CreatedDtTm == default (DateTime))
				CreatedDtTm = DateTime.UtcNow;

			if (CreatedId == null)
				CreatedId = Guid.Empty.ToString();

			if (ModifiedDtTm == null)
				ModifiedDtTm = DateTime.UtcNow;

			if (ModifiedId == null)
				ModifiedId = Guid.Empty.ToString();

			// Null, empty and empty-GUID keys all count as new. An object from the parameterless
			// constructor gets a fresh GUID here, so the write inserts a row.
			if (string.IsNullOrEmpty(EntityShareableContentId) || EntityShareableContentId.Equals(Guid.Empty.ToString()))
				EntityShareableContentId = Guid.NewGuid().ToString ();

			// Replaces any row with the same primary key; the result is true when at least one row
			// was affected.
			int ret = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

			return (ret > 0);
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// Matches on this object's primary key and returns false when no row had it, as before
			// the first Save.
			int ret = await coreDatabase.AsyncConnection.DeleteAsync (this);

			return (ret != 0);
		}
		#endregion
	}
}
