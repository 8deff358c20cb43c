/*
 * Holds one Session row: application, version, machine, address and environment values plus audit
 * fields, mapped through sqlite-net attributes. Constructors call Clear, then may set the key or
 * copy a Session via Initialize. Read loads by session_id and copies the first match in. Create,
 * Update and Save all fill missing audit fields and the key before one insert-or-replace. A null
 * database argument means DBManager's default database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseSession : IPersistable
    {        
        public BaseSession()
        {
            Clear();
        }
        public BaseSession(string primaryKey)
        {
            Clear();
            SessionId = primaryKey;
        }
        public BaseSession(Session session)
        {
            Clear();
            Initialize(session);
        }

        /// <summary>
        /// Both key aliases return SessionId, and Ignore stops sqlite-net from mapping them as
        /// columns.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return SessionId; }
        }

        [Ignore]
        public virtual string Id
        {
            get { return SessionId; }
        }

        
        /// <summary>
        /// Key for insert-or-replace and delete. Save issues a new GUID when it is null, empty or
        /// the empty-GUID string.
        /// </summary>
        [PrimaryKey]
        [Column("session_id")]
        public virtual string SessionId { get; set; } 
        
        [Column("application_id")]
        public virtual string ApplicationId { get; set; } 
        
        [Column("application_version")]
        public virtual string ApplicationVersion { get; set; } 
        
        [Column("machine_id")]
        public virtual string MachineId { get; set; } 
        
        [Column("ip_address")]
        public virtual string IpAddress { get; set; } 
        
        [Column("environment_id")]
        public virtual string EnvironmentId { get; set; } 
        
        [Column("active_ind")]
        public virtual bool IsActive { get; set; } 
        
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; } 
        
        /// <summary>
        /// Not persisted because of Ignore, and neither Clear nor Initialize sets it.
        /// </summary>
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
        /// Starting state: every descriptive field and the key are null, CreatedId is the
        /// empty-GUID string, IsActive is true, and CreatedDtTm is default(DateTime), the value
        /// Save treats as never stamped.
        /// </summary>
        protected virtual void Clear()
        {
            SessionId = null;
            ApplicationId = null;
            ApplicationVersion = null;
            MachineId = null;
            IpAddress = null;
            EnvironmentId = null;
            IsActive = true;
            CreatedDtTm = default(DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
        }

        /// <summary>
        /// Copies all mapped fields from the source, overwriting current values. A null source is
        /// replaced by a new Session, whose defaults then apply.
        /// </summary>
        public void Initialize(Session session)
        {
            if (session == null)
            {
                session = new Session();
            }

            SessionId = session.SessionId;
            ApplicationId = session.ApplicationId;
            ApplicationVersion = session.ApplicationVersion;
            MachineId = session.MachineId;
            IpAddress = session.IpAddress;
            EnvironmentId = session.EnvironmentId;
            IsActive = session.IsActive;
            CreatedDtTm = session.CreatedDtTm;
            CreatedId = session.CreatedId;
            ModifiedDtTm = session.ModifiedDtTm;
            ModifiedId = session.ModifiedId;
            RowHash = session.RowHash;
            RowHashProviderId = session.RowHashProviderId;
            IsSystemDefined = session.IsSystemDefined;
        }

        public virtual async Task Read(string sessionId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Parameterized by session_id. If there is no match, the object keeps whatever it held
            // before.
            List<Session> results = await coreDatabase.AsyncConnection.QueryAsync<Session>("Select * from Session s where s.session_id = ?", sessionId);
            
            if (results != null && results.Count > 0)
            {
                Initialize(results.FirstOrDefault());
            }
        }
        
        /// <summary>
        /// Create and Update share Save, so both insert a new row or overwrite an existing one
        /// depending only on SessionId.
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Stamps only missing audit values. CreatedDtTm uses the default-date marker and the
            // others use null, so a second Save leaves all four as the first one set them.
            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }

            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }

            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }

            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }

            // For example, new BaseSession() has SessionId null and receives a fresh GUID here. An
            // explicit non-empty key passed to the constructor is kept.
            if (string.IsNullOrEmpty(SessionId) || SessionId == Guid.Empty.ToString())
            {
                SessionId = Guid.NewGuid().ToString();
            }
            
            // Writes every mapped column, replacing any row that has the same SessionId.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0; //note: it returns the number of rows inserted
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The delete matches SessionId only. It returns false when no row had that key.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0; //note: it returns the number of rows deleted
        }
    }
}
