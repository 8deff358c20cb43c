/*
 * Holds one share request row as a SQLite-mapped object and moves it between memory and the
 * database. Each constructor starts from Clear's defaults, then sets a key or copies another
 * instance through Initialize. Read overwrites the fields from the first row with the given id.
 * Save fills in missing audit values and a key, then does an insert-or-replace, and Delete removes
 * the row by its primary key. Read, Save and Delete each fall back to DBManager's default database
 * when given null, and Create and Update only forward to Save.
 */
using System;
using System.Linq;
using SQLite;
using Core.Mobile.Common;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Core.Mobile.Business
{
    public class BaseShareRequest : IPersistable
	{
		/// <summary>
		/// Clear is virtual, so a derived class's override runs here before that class's own
		/// constructor body.
		/// </summary>
		public BaseShareRequest()
        {
            this.Clear();
		}

        /// <summary>
        /// Only the key is set; every other column keeps Clear's default until Read or Initialize
        /// replaces it.
        /// </summary>
        public BaseShareRequest(string primaryKey)
        {
            this.Clear();
			this.ShareRequestId = primaryKey;
		}

        public BaseShareRequest(ShareRequest shareRequest)
        {
            this.Clear();
			this.Initialize(shareRequest);
		}

		/// <summary>
		/// Ignore keeps SQLite from mapping a column for this or for Id; both simply return
		/// ShareRequestId.
		/// </summary>
		[Ignore]
        protected virtual string PrimaryKey => ShareRequestId;
        [Ignore]
        public virtual string Id => ShareRequestId;   
        
        [PrimaryKey]
        [Column("share_request_id")]
		public virtual string ShareRequestId
        {
            get;
            set;
        }
        
        [Column("share_request_status_cd")]
		public virtual string ShareRequestStatusCd
        {
            get;
            set;
        }
        
        [Column("active_ind")]
		public virtual bool IsActive
        {
            get;
            set;
        }
        
        [Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm
        {
            get;
            set;
        }
        
        /// <summary>
        /// Not mapped to a column, and neither Clear nor Initialize sets it, so it keeps whatever a
        /// caller last assigned.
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
        
        [Column("dirty_ind")]
		public virtual bool IsDirty
        {
            get;
            set;
        }

        #region Methods

        /// <summary>
        /// CreatedDtTm becomes DateTime's default value, which Save treats as unset and replaces
        /// with the current UTC time. ShareRequestId stays null, so Save will generate one.
        /// </summary>
        protected virtual void Clear()
        {
            ShareRequestId = null;
            ShareRequestStatusCd = null;
            IsActive = true;
            CreatedDtTm = new DateTime();
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        public void Initialize(ShareRequest shareRequest)
        {
	        // A null source is replaced by a newly constructed ShareRequest, so the fields take
	        // that instance's values instead of throwing.
	        if (shareRequest == null)
	        {
		        shareRequest = new ShareRequest();
	        }

	        ShareRequestId = shareRequest.ShareRequestId;
	        ShareRequestStatusCd = shareRequest.ShareRequestStatusCd;
	        IsActive = shareRequest.IsActive;
	        CreatedDtTm = shareRequest.CreatedDtTm;
	        CreatedId = shareRequest.CreatedId;
	        ModifiedDtTm = shareRequest.ModifiedDtTm;
	        ModifiedId = shareRequest.ModifiedId;
	        RowHash = shareRequest.RowHash;
	        RowHashProviderId = shareRequest.RowHashProviderId;
	        IsSystemDefined = shareRequest.IsSystemDefined;
	        IsDirty = shareRequest.IsDirty;
        }

        public virtual async Task Read(string shareRequestId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound through the ? placeholder, and the rows map into ShareRequest
            // objects. Only the first is copied in, and when nothing matches the object keeps its
            // current values and no error is raised.
            List<ShareRequest> queryResults = await coreDatabase.AsyncConnection.QueryAsync<ShareRequest>("Select * from ShareRequest sr where sr.share_request_id = ?", shareRequestId);
            if (queryResults != null && queryResults.Count > 0)
            {
                Initialize(queryResults.FirstOrDefault());
            }
        }

        /// <summary>
        /// Same path as Update: both use Save's insert-or-replace, so Create on a key that already
        /// exists replaces that row.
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

            // Catches both Clear's default and a value that was never set. A new object gets the
            // moment of saving in UTC, while one loaded by Read keeps its stored time.
            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }
            
            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }
            
            // Filled only when null, so a modification time that is already set is kept unchanged
            // on later saves.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            
            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }
            
            // A null, empty or all-zero GUID string key is replaced by a fresh GUID before
            // writing, so the row is written with a non-empty key.
            if (string.IsNullOrEmpty(ShareRequestId) || ShareRequestId == Guid.Empty.ToString())
            {
                ShareRequestId = Guid.NewGuid().ToString();
            }

            // True when the connection reports at least one affected row.
            int result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
            return result > 0;
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            int result;
            // Deletion matches on the ShareRequestId primary key; a key with no stored row gives 0
            // and so false.
            result = await coreDatabase.AsyncConnection.DeleteAsync(this);

            return result != 0;
        }
        
        #endregion
    }
}
