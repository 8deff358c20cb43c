using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row type for the MeasureActivity table, holding one named value recorded alongside a
	/// measure. Every constructor runs Clear first. Members marked Ignore are never stored.
	/// </summary>
	public class BaseMeasureActivity : IPersistable
	{
		public BaseMeasureActivity()
		{
			Clear();
		}
	
		
		/// <summary>
		/// Only the key is set and nothing is read. All other columns keep their Clear defaults.
		/// </summary>
		public BaseMeasureActivity(string primaryKey)
		{
			Clear();
			this.MeasureActivityId = primaryKey;
		}
		
		public BaseMeasureActivity(MeasureActivity measureActivity)
		{	
			Clear();
			Initialize(measureActivity);
		}


		/// <summary>
		/// Primary Key of the MeasureActivity. 
        /// 
		/// Used to access the MeasureActivityId via
		/// the IPersistable Interface
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return MeasureActivityId;
			}
		}


		/// <summary>
		/// Name-agnostic accessor for the Primary Key
		/// of the MeasureActivity. 
        /// 
		/// Used to access the Id via the
		/// IPersistable Interface
		/// </summary>
		[Ignore]
		public virtual string Id
		{
			get
			{
				return MeasureActivityId;
			}
		}
		
		/// <summary>
		///The MeasureActivityID is the primary key for this table.
		///<para>column:measure_activity_id</para>
		/// </summary>
		[PrimaryKey]
		[Column("measure_activity_id")]public virtual string MeasureActivityId
		{ get; set; } 
		
		
		
		/// <summary>
		///References measure(_id). For activity created in conjunction with a measure, this is the primary key value for the associated measure.
		///<para>column:measure_id</para>
		/// </summary>
		[Column("measure_id")]public virtual string MeasureId
		{ get; set; } 
		
		
		
		/// <summary>
		///Application-defined label for the activity.
		///<para>column:name</para>
		/// </summary>
		[Column("name")]public virtual string Name
		{ get; set; } 
		
		
		
		/// <summary>
		///Application-defined string value representation of the activity.
		///<para>column:value</para>
		/// </summary>
		[Column("value")]public virtual string Value
		{ get; set; } 
		
		
		
		/// <summary>
		///The optional date/time when the activity occurred. 
        /// 
        /// Warning: It's possible to set this field to a future date/time.
		///<para>column:start_dt_tm</para>
		/// </summary>
		[Column("start_dt_tm")]public virtual DateTime? StartDtTm
		{ get; set; } 
		
		
		
		/// <summary>
		///Flag indicating whether the activity's value contains encrypted information.
		///<para>column:encrypted_ind</para>
		/// </summary>
		[Column("encrypted_ind")]public virtual bool IsEncrypted
		{ get; set; } 
		
		
		
		/// <summary>
		///Encrypted value column.
		///<para>column:encrypted_value</para>
		/// </summary>
		[Column("encrypted_value")]public virtual string EncryptedValue
		{ get; set; } 
		
		
		
		/// <summary>
		///The salt portion of the salt:hash for the value of a sensitive interaction.
		///<para>column:salt</para>
		/// </summary>
		[Column("salt")]public virtual string Salt
		{ get; set; } 
		
		
		
		/// <summary>
		///Active indicator for the measure_activity. 
        /// - 1 = Active, 0 = Inactive
		///<para>column:active_ind</para>
		/// </summary>
		[Column("active_ind")]public virtual bool IsActive
		{ get; set; } 
		
		
		
		/// <summary>
		///The server-based date/time this row was created
		///<para>column:created_dt_tm</para>
		/// </summary>
		[Column("created_dt_tm")]public virtual DateTime CreatedDtTm
		{ get; set; } 
	
        ///<summary>
        /// The readonly local datetime for 'created_dt_tm'
        /// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal
		{ get; set; }

		
		
		/// <summary>
		///User, subject to RBAC, who created this row
		///<para>column:created_id</para>
		/// </summary>
		[Column("created_id")]public virtual string CreatedId
		{ get; set; } 
		
		
		
		/// <summary>
		///The server-based date/time this row was most recently modified
		///<para>column:modified_dt_tm</para>
		/// </summary>
		[Column("modified_dt_tm")]public virtual DateTime? ModifiedDtTm
		{ get; set; } 
	
        ///<summary>
        /// The readonly local datetime for 'modified_dt_tm'
        /// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal
		{ get; set; }

		
		
		/// <summary>
		///User, subject to RBAC, who most recently modified this row
		///<para>column:modified_id</para>
		/// </summary>
		[Column("modified_id")]public virtual string ModifiedId
		{ get; set; } 
		
		
		
		/// <summary>
		///Interface-ignorable field used primarily for reference purposes
		///<para>column:row_hash</para>
		/// </summary>
		[Column("row_hash")]public virtual string RowHash
		{ get; set; } 
		
		
		
		/// <summary>
		///The application that generated the row_hash
		///<para>column:row_hash_provider_id</para>
		/// </summary>
		[Column("row_hash_provider_id")]public virtual string RowHashProviderId
		{ get; set; } 
		
		
		
		/// <summary>
		///Flags if the record is internally managed or outside entity
		///<para>column:system_defined_ind</para>
		/// </summary>
		[Column("system_defined_ind")]public virtual bool IsSystemDefined
		{ get; set; } 
		
		
		
		/// <summary>
		///flag that lets us know that the record has been modified and must be pushed to server
		///<para>column:dirty_ind</para>
		/// </summary>
		[Column("dirty_ind")]public virtual bool IsDirty
		{ get; set; } 
		
		
		protected virtual void Clear()
		{
		
			// MeasureActivity
			MeasureActivityId = null;
			// The measure link defaults to the empty-GUID string, not null. An activity saved
			// without a measure therefore stores that string in measure_id.
			MeasureId = Guid.Empty.ToString();
			Name = null;
			Value = null;
			StartDtTm = default(DateTime?);
			// The encryption fields start unflagged and empty. Nothing in this class encrypts
			// Value or fills EncryptedValue and Salt, so they are stored exactly as set.
			IsEncrypted = false;
			EncryptedValue = null;
			Salt = null;
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;		
		}
		
		/// <summary>
		/// Used to populate the columns of the local row without
		/// an explicit database trip.
		/// </summary>
		/// <param name="measureActivity"></param>
		public void Initialize(MeasureActivity measureActivity)
		{
			// A null argument is replaced by a fresh MeasureActivity, so every column is
			// overwritten rather than left unchanged.
			if (measureActivity == null)
			{
				measureActivity = new MeasureActivity();
			}
				
			MeasureActivityId = measureActivity.MeasureActivityId;
			MeasureId = measureActivity.MeasureId;
			Name = measureActivity.Name;
			Value = measureActivity.Value;
			StartDtTm = measureActivity.StartDtTm;
			// The flag, encrypted value and salt are copied verbatim as a set, with no
			// transformation.
			IsEncrypted = measureActivity.IsEncrypted;
			EncryptedValue = measureActivity.EncryptedValue;
			Salt = measureActivity.Salt;
			IsActive = measureActivity.IsActive;
			CreatedDtTm = measureActivity.CreatedDtTm;
			CreatedId = measureActivity.CreatedId;
			ModifiedDtTm = measureActivity.ModifiedDtTm;
			ModifiedId = measureActivity.ModifiedId;
			RowHash = measureActivity.RowHash;
			RowHashProviderId = measureActivity.RowHashProviderId;
			IsSystemDefined = measureActivity.IsSystemDefined;
			IsDirty = measureActivity.IsDirty;		
		}


		/// <summary>
		/// Utilizes the database specified in order to
		/// populate this instance of MeasureActivity.
		/// 
		/// Will pull all available fields down into the instance
		/// </summary>
		/// <param name="coreDatabase">The database from which MeasureActivity is read</param>
		public virtual async Task Read(string measureActivityId, ICoreDatabase coreDatabase)
		{
			// A null database falls back to the DBManager default. Save and Delete do the same.
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is bound through the ? placeholder. Because it is the primary key, at most
			// one row returns.
			List<MeasureActivity> list =  await coreDatabase.AsyncConnection.QueryAsync<MeasureActivity>("Select * from MeasureActivity ma where ma.measure_activity_id = ?", measureActivityId);

			// When no row matches, the instance is left unchanged with no signal of the miss.
			if (list != null && list.Count > 0)
			{
				this.Initialize(list.FirstOrDefault());
			}
		}
		
		
		/// <summary>
		/// Inserts this instance of MeasureActivity into the database.
		/// </summary>
		/// <param name="coreDatabase">The database in which MeasureActivity is created</param>
		public async Task<bool> Create(ICoreDatabase coreDatabase)            
		{
			// Create and Update both use insert-or-replace, so neither fails on an existing or
			// missing row.
			return await Save(coreDatabase);
        }


		/// <summary>
		/// Updates a particular instance of MeasureActivity in the database.
		/// </summary>
		/// <param name="coreDatabase">The database in which MeasureActivity is updated</param>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}


		/// <summary>
		/// Saves the specified instance of MeasureActivity into the database.
		/// Utilized primarily by Synchronization API's
		/// </summary>
		/// <param name="coreDatabase">The database in which MeasureActivity is saved</param>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{        
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// Audit fields are filled only when absent. An existing ModifiedDtTm is kept rather
			// than refreshed.
			if (CreatedDtTm == default(DateTime)) 
			{
				CreatedDtTm = DateTime.UtcNow;
			}
			if (CreatedId == null) 
			{
				CreatedId = Guid.Empty.ToString();
			}
			if (!ModifiedDtTm.HasValue) 
			{
				ModifiedDtTm = DateTime.UtcNow;
			}
			if (ModifiedId == null) 
			{
				ModifiedId = Guid.Empty.ToString();
			}
			
			// Null, empty, or the empty-GUID string gets a new GUID, which is written back to this
			// instance.
			if (string.IsNullOrEmpty(this.MeasureActivityId) || this.MeasureActivityId == Guid.Empty.ToString())
			{
				this.MeasureActivityId = Guid.NewGuid().ToString();
			}
			
			// Any positive written-row count is reported as success. The whole row is replaced by
			// primary key.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
			
		}


		/// <summary>
		/// Removes this instance of MeasureActivity from the database.
		/// </summary>
		/// <param name="coreDatabase">The database from which MeasureActivity is deleted</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
            if (coreDatabase == null)
            {
			    coreDatabase = DBManager.GetDefaultDatabase();
            }
			// Returns false when no row carries this key.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
	}
}
