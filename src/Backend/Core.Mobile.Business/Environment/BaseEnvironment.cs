/*
 * Maps one row of the Environment table to an object and stores it through an async SQLite
 * connection. Each constructor runs Clear first for defaults, then may set only the key or copy
 * every column from an Environment through Initialize. Read loads the first row whose
 * environment_id matches into this instance. Save fills in missing audit values and the key, then
 * does an insert-or-replace, and Create and Update both simply call Save. Read, Save and Delete
 * use DBManager's default database when they are passed null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseEnvironment: IPersistable
    {
        #region Constructors

        /// <summary>
        /// The key stays null here, so the first Save generates one.
        /// </summary>
        public BaseEnvironment()
        {
            Clear();
        }

        /// <summary>
        /// Only the key is set over the cleared defaults and nothing is loaded; call Read to fill
        /// the other columns.
        /// </summary>
        public BaseEnvironment(string primaryKey)
        {
            Clear();
            this.EnvironmentId = primaryKey;
        }

        /// <summary>
        /// Initialize rewrites every property Clear reset, so all values come from the argument, or
        /// from a new Environment when it is null.
        /// </summary>
        public BaseEnvironment(Environment environment)
        {
            Clear();
            Initialize(environment);
        }

        #endregion

        #region Properties

        /// <summary>
        /// [Ignore] keeps this and Id out of the table mapping; both return EnvironmentId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey => this.EnvironmentId;

        [Ignore]
        public virtual string Id => this.EnvironmentId;

        /// <summary>
        /// InsertOrReplaceAsync uses this key to choose between insert and replace, and DeleteAsync
        /// uses it to find the row; Save assigns a new Guid string when it is null, empty or equal
        /// to the empty Guid.
        /// </summary>
        [PrimaryKey]
        [Column("environment_id")]
        public virtual string EnvironmentId
        {
            get;
            set;
        }

        [Column("name")]
        public virtual string Name
        {
            get;
            set;
        }

        [Column("build_version")]
        public virtual string BuildVersion
        {
            get;
            set;
        }

        [Column("owner_id")]
        public virtual string OwnerId
        {
            get;
            set;
        }

        /// <summary>
        /// Clear sets this to true, so new objects are active unless a caller changes it.
        /// </summary>
        [Column("active_ind")]
        public virtual bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so default(DateTime) is the unset marker that Save replaces with the
        /// current UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }

        /// <summary>
        /// Not stored, and no method here assigns it, so it holds only what a caller sets; the same
        /// goes for ModifiedDtTmLocal.
        /// </summary>
        [Ignore]
        public virtual DateTime? CreatedDtTmLocal
        {
            get;
            set;
        }

        [Column("created_id")]
        public virtual string CreatedId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, unlike CreatedDtTm; Save stamps it only while it is null, so a value already
        /// present is written back unchanged.
        /// </summary>
        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm
        {
            get;
            set;
        }

        [Ignore]
        public virtual DateTime? ModifiedDtTmLocal
        {
            get;
            set;
        }

        [Column("modified_id")]
        public virtual string ModifiedId
        {
            get;
            set;
        }

        [Column("row_hash")]
        public virtual string RowHash
        {
            get;
            set;
        }

        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId
        {
            get;
            set;
        }

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined
        {
            get;
            set;
        }
        #endregion

        #region Methods

        ///<summary>
        /// Clears all properties.
        ///</summary>
        protected virtual void Clear()
        {
            // Resets the twelve mapped properties. The method is virtual and every constructor
            // calls it, so an override in a derived type runs before that type's constructor body.
            this.EnvironmentId = null;
            this.Name = null;
            this.BuildVersion = null;
            this.OwnerId = null;
            this.IsActive = true;
            this.CreatedDtTm = default(DateTime);
            // CreatedId starts as the empty-Guid string, while ModifiedId starts null; Save
            // replaces only null ids, so the created id keeps this value unless a caller sets it.
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = default(DateTime?);
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
        }

        public void Initialize(Environment environment)
        {
            // A null argument is replaced with a new Environment, so the copy below takes that
            // object's initial values instead of throwing.
            if (environment == null)
            {
                environment = new Environment();
            }

            // Copies the same twelve column properties Clear resets; the two Local timestamps are
            // left as they were.
            this.EnvironmentId = environment.EnvironmentId;
            this.Name = environment.Name;
            this.BuildVersion = environment.BuildVersion;
            this.OwnerId = environment.OwnerId;
            this.IsActive = environment.IsActive;
            this.CreatedDtTm = environment.CreatedDtTm;
            this.CreatedId = environment.CreatedId;
            this.ModifiedDtTm = environment.ModifiedDtTm;
            this.ModifiedId = environment.ModifiedId;
            this.RowHash = environment.RowHash;
            this.RowHashProviderId = environment.RowHashProviderId;
            this.IsSystemDefined = environment.IsSystemDefined;
        }

        public async virtual Task Read(string environmentId, ICoreDatabase coreDatabase)
        {
            // A null database falls back to the default; the assert checks that only in debug
            // builds.
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // The id is bound to the ? placeholder, not joined into the SQL text.
            List<Environment> entities = await coreDatabase.AsyncConnection.QueryAsync<Environment>("Select * from Environment e where e.environment_id = ?",environmentId);

            // With no match the instance keeps its current values and no error is raised; Read
            // returns no result, so a caller inspects the properties to see whether a row was
            // found.
            if (entities != null && entities.Count > 0)
            {
                //This retrieves a record from the database
                this.Initialize(entities.FirstOrDefault());
            }
        }

        ///<summary>
        /// Save
        /// 
        /// Is Insert or Update
        ///</summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update behave the same: both finish in a single insert-or-replace through
            // Save.
            return await this.Save(coreDatabase);
        }

        ///<summary>
        /// Save
        /// 
        /// Is Insert or Update
        ///</summary>
        async public Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await this.Save(coreDatabase);
        }

        ///<summary>
        /// Save
        /// 
        /// Is Insert or Update
        ///</summary>
        public async virtual Task<bool> Save (ICoreDatabase coreDatabase)
        {
            if(coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // Example: an object made by the parameterless constructor arrives with
            // default(DateTime) and is stamped with DateTime.UtcNow, while one loaded by Read
            // keeps its stored creation time.
            if (this.CreatedDtTm == default(DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // Only a null ModifiedDtTm is stamped, so saving a loaded row again does not advance
            // it unless the caller sets it first.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // The key is generated just before the write, so the row is inserted under the new
            // Guid string and this instance holds that key afterwards.
            if (string.IsNullOrEmpty(this.EnvironmentId) || this.EnvironmentId == Guid.Empty.ToString())
            {
                this.EnvironmentId = Guid.NewGuid().ToString();
            }

            // InsertOrReplaceAsync returns the number of affected rows; true means at least one
            // row was written, and an existing row with the same key is replaced as a whole.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
                Debug.Assert(coreDatabase != null, "coreDatabase != null");
            }

            // DeleteAsync matches on the primary key, so false means no row had this
            // EnvironmentId.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion
    }
}
