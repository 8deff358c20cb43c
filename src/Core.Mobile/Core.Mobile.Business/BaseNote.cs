/*
 * Maps one row of the Note table, a text value tied to an entity by EntityTypeCd and EntityId,
 * onto a self-persisting object. Constructors call Clear first and then set NoteId or copy a Note
 * via Initialize. Read, Save and Delete use DBManager.GetDefaultDatabase when passed a null
 * database and key every row on NoteId. Create and Update both delegate to Save, which completes
 * audit fields and the key, then does an insert-or-replace.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseNote : IPersistable
    {
        //<inheritdoc/>
        public BaseNote()
        {
            // Clear sets the starting state: IsActive true, CreatedId set to Guid.Empty's text,
            // and the other columns null or default.
            Clear();
        }

        //<inheritdoc/>
        public BaseNote(string primaryKey)
        {
            Clear();
            // This must follow Clear, which would otherwise reset NoteId to null.
            NoteId = primaryKey;
        }

        //<inheritdoc/>
        public BaseNote(Note note)
        {
            Clear();
			// Initialize replaces every stored column; the Local date properties are not copied
			// and keep their values from Clear.
			Initialize(note);
        }

        #region Properties

        //<inheritdoc/>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                // PrimaryKey and Id are [Ignore] and not stored; both simply return NoteId.
                return NoteId;
            }
        }

        /// <summary>
		///		ID
		/// </summary>
		[Ignore]
        public virtual string Id
        {
            get
            {
                return NoteId;
            }
        }

		/// <summary>
		///		Note ID
		/// </summary>
		[PrimaryKey]
		[Column("note_id")]
		public virtual string NoteId
		{
			// Primary key column used by Read's query, by Save's insert-or-replace and by
			// DeleteAsync.
			get;
			set;
		}
		
		/// <summary>
		///		Entity type code
		/// </summary>
		[Column("entity_type_cd")]
		public virtual string EntityTypeCd
		{
			get;
			set;
		}
		
		/// <summary>
		///		Entity ID
		/// </summary>
		[Column("entity_id")]
		public virtual string EntityId
		{
			get;
			set;
		}
		
		/// <summary>
		///		Value
		/// </summary>
		[Column("value")]
		public virtual string Value
		{
			get;
			set;
		}
		
		/// <summary>
		///		Active
		/// </summary>
		[Column("active_ind")]
		public virtual bool IsActive
		{
			get;
			set;
		}
		
		/// <summary>
		///		Created UTC
		/// </summary>
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm
		{
			// default(DateTime) here means "not yet set", and Save swaps it for the current UTC
			// time.
			get;
			set;
		}

		/// <summary>
		///		Created local
		/// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal
		{
			get;
			set;
		}

		/// <summary>
		///		Created ID
		/// </summary>
		[Column("created_id")]
		public virtual string CreatedId
		{
			get;
			set;
		}
		
		/// <summary>
		///		Modified UTC
		/// </summary>
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm
		{
			// Only filled by Save when null, so an earlier value stays on later saves unless the
			// caller changes it.
			get;
			set;
		}

		/// <summary>
		///		Modified local
		/// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal
		{
			get;
			set;
		}

		/// <summary>
		///		Modified ID
		/// </summary>
		[Column("modified_id")]
		public virtual string ModifiedId
		{
			get;
			set;
		}
		
		/// <summary>
		///		Note UTC
		/// </summary>
		[Column("note_dt_tm")]
		public virtual DateTime? NoteDtTm
		{
			// Save never fills NoteDtTm, so it stays null unless the caller sets it.
			get;
			set;
		}
		
		/// <summary>
		///		Row hash
		/// </summary>
		[Column("row_hash")]
		public virtual string RowHash
		{
			get;
			set;
		}
		
		/// <summary>
		///		Row hash provider ID
		/// </summary>
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId
		{
			get;
			set;
		}
		
		/// <summary>
		///		System defined
		/// </summary>
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined
		{
			get;
			set;
		}
		
		/// <summary>
		///		Dirty
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool IsDirty
		{
			get;
			set;
		}
        #endregion Properties

        #region Methods

        /// <summary>
        ///     Clear
        /// </summary>
        protected virtual void Clear()
        {
            NoteId = null;
			EntityTypeCd = null;
			EntityId = null;
			Value = null;
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			NoteDtTm = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;

        }

        /// <summary>
        ///     This method will allow a consumer to initialize the Note child using Note base
        /// </summary>
        public void Initialize(Note note)
        {
            // A null note is replaced with a new Note, so all columns take that object's defaults
            // rather than failing.
            if(note == null)
            {
                note = new Note();
            }

            this.NoteId = note.NoteId;
            this.EntityTypeCd = note.EntityTypeCd;
            this.EntityId = note.EntityId;
            this.Value = note.Value;
            this.IsActive = note.IsActive;
            this.CreatedDtTm = note.CreatedDtTm;
            this.CreatedId = note.CreatedId;
            this.ModifiedDtTm = note.ModifiedDtTm;
            this.ModifiedId = note.ModifiedId;
            this.NoteDtTm = note.NoteDtTm;
            this.RowHash = note.RowHash;
            this.RowHashProviderId = note.RowHashProviderId;
            this.IsSystemDefined = note.IsSystemDefined;
            this.IsDirty = note.IsDirty;

        }
        
        /// <summary>
        ///     This method will read Note data using existing NoteId
        /// </summary>
        public virtual async Task Read(string noteId, ICoreDatabase coreDatabase)
	    {
	        if (coreDatabase == null)
	        {
	            coreDatabase = DBManager.GetDefaultDatabase();
	        }

	        // noteId is passed as a bound parameter for the ? placeholder.
	        var results = await coreDatabase.AsyncConnection.QueryAsync<Note>("Select * from Note n where n.note_id = ?" , noteId);
	        // No matching row leaves this object unchanged; a match copies the first row into it.
	        if (results != null && results.Count > 0)
	        {
		    	Initialize(results.FirstOrDefault());
	        }
		}

        /// <summary>
        ///     Create the object
        /// </summary>
        public async Task<bool> Create(ICoreDatabase coreDatabase)
        {
            // Create and Update behave alike because Save performs an insert-or-replace keyed on
            // NoteId.
            return await Save(coreDatabase);
        }

        /// <summary>
        ///     Update the object
        /// </summary>
        public async Task<bool> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        ///     Save data to the default database
        /// </summary>
        public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
        {
	        if (coreDatabase == null)
	        {
	            coreDatabase = DBManager.GetDefaultDatabase();
	        }

	        // These defaults are set on the object itself, so they stay in place even if the
	        // database write fails.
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
	
	        // An empty key, or one equal to Guid.Empty's text, is replaced by a new GUID, which
	        // also becomes visible to the caller.
	        if (string.IsNullOrEmpty(NoteId) || NoteId == Guid.Empty.ToString())
	        {
	            NoteId = Guid.NewGuid().ToString();
	        }

            // True when the insert-or-replace reports at least one row written.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        /// <summary>
        ///     Delete the object fromd atabase
        /// </summary>
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // Returns false when no row with this NoteId exists.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion Methods
    }
}
