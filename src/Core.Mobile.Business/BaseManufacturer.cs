/*
 * Maps a Manufacturer record onto a SQLite table through sqlite-net attributes, with
 * ManufacturerId as the primary key and a stored dirty_ind flag. Constructors call Clear, then may
 * assign the key or copy a Manufacturer through Initialize. Read loads the row with a matching
 * manufacturer_id into this instance. Save fills unset audit values and a missing GUID key, then
 * runs InsertOrReplace; Create and Update only call Save. Read, Save and Delete each use
 * DBManager's default database when passed null.
 */
using System;
using Core.Mobile.Common;
using SQLite;
using System.Threading.Tasks;
using System.Linq;

namespace Core.Mobile.Business
{
	public class BaseManufacturer : IPersistable
    {
		#region Constructor 
		public BaseManufacturer()
		{
			Clear();
		}

		public BaseManufacturer(string primaryKey)
		{
			Clear();

			ManufacturerId = primaryKey; 
		}

		public BaseManufacturer(Manufacturer manufacturer)
		{
			Clear();

			Initialize(manufacturer); 
		}
		#endregion

		#region IPersistable 
		/// <summary>
		/// Both accessors are excluded from the table and return ManufacturerId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get { return ManufacturerId; } }

		[Ignore]
		public virtual string Id { get { return ManufacturerId; } }
		#endregion

		#region ICoreBusinessObject
		[PrimaryKey]
		[Column("manufacturer_id")]
		public virtual string ManufacturerId { get; set; }

        [Column("name")]
        public virtual string Name { get; set; }

        [Column("description")]
        public virtual string Description { get; set; }

        [Column("owner_id")]
        public virtual string OwnerId { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
	
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
    
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		[Column("created_id")]
		public virtual string CreatedId { get; set; }

		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }
		
		[Column("row_hash")]
        public virtual string RowHash { get; set; }

		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

        /// <summary>
        /// Stored as dirty_ind. Clear sets it false and Initialize copies it, but Save never
        /// changes it, so it keeps whatever value the caller or source object gave.
        /// </summary>
        [Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Resets every stored field, including IsDirty, to its starting value. The default
		/// creation time and null modification time act as unset markers for Save.
		/// </summary>
		protected virtual void Clear() 
		{
			ManufacturerId = null; 
			Name = null; 
			Description = null; 
			OwnerId = null; 
			IsActive = true;
			CreatedDtTm = default(DateTime); 
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;
		}

		/// <summary>
		/// A null source becomes a new Manufacturer. All stored fields are copied, IsDirty
		/// included; the Ignore local-time fields are left as they are.
		/// </summary>
		public void Initialize(Manufacturer manufacturer)
		{
			if (manufacturer == null)
				manufacturer = new Manufacturer();

            ManufacturerId = manufacturer.ManufacturerId;
            Name = manufacturer.Name;
            Description = manufacturer.Description;
            OwnerId = manufacturer.OwnerId;
			IsActive = manufacturer.IsActive;
			CreatedDtTm = manufacturer.CreatedDtTm; 
			CreatedId = manufacturer.CreatedId; 
			ModifiedDtTm = manufacturer.ModifiedDtTm; 
			ModifiedId = manufacturer.ModifiedId;
            RowHash = manufacturer.RowHash;
            RowHashProviderId = manufacturer.RowHashProviderId;
            IsSystemDefined = manufacturer.IsSystemDefined;
			IsDirty = manufacturer.IsDirty;
		}

		/// <summary>
		/// Binds the id as a parameter. When nothing matches, the instance keeps its current
		/// values.
		/// </summary>
		public virtual async Task Read(string manufacturerId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

			var zManufacturers = await coreDatabase.AsyncConnection.QueryAsync<Manufacturer>("Select * from Manufacturer m where m.manufacturer_id = ?", manufacturerId);

			if (zManufacturers != null && zManufacturers.Count > 0) { 
				// The id is the primary key, so the first row is the only match.
				Initialize(zManufacturers.FirstOrDefault());
			}
		}

		/// <summary>
		/// CREATE an entity in the table 
		/// </summary>
		/// <returns>true, if created</returns>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Works exactly like Update, because InsertOrReplace either inserts or overwrites by
			// key.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// UPDATE an entity in the table 
		/// </summary>
		/// <returns>true, if updated</returns>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			// Goes through the same Save, so a blank key creates a new row instead of updating.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// SAVE an entity in the table
		/// </summary>
		/// <returns>true, if created</returns>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

            // Checks CreatedId before CreatedDtTm, unlike the other entities; the checks are
            // independent, so the order changes nothing.
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (CreatedDtTm == default(DateTime)) CreatedDtTm = DateTime.UtcNow;

            // ModifiedDtTm is filled only while null, so later saves keep the first stamp unless
            // the caller resets it.
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();

            // A key that is null, empty or the Guid.Empty text gets a new GUID, which stays on
            // this instance after the call.
            if (string.IsNullOrEmpty(ManufacturerId) || ManufacturerId == Guid.Empty.ToString())
				ManufacturerId = Guid.NewGuid().ToString();
			
			var aRows = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			// Any positive affected-row count means the save succeeded.
			return aRows > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase();
			};

			// sqlite-net deletes by the ManufacturerId primary key; if no row matches, it returns
			// 0 and so false.
			var aRows = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return aRows != 0;
		}
		#endregion
	}
}
