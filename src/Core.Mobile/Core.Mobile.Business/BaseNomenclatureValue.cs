/*
 * Maps one row of the NomenclatureValue table onto an object that loads, saves and deletes itself
 * through a core database connection. Every constructor first calls Clear to set column defaults,
 * then may set the key or copy a NomenclatureValue through Initialize. Read, Save and Delete each
 * fall back to DBManager.GetDefaultDatabase when given a null database, and all three match rows
 * on NomenclatureValueId. Create and Update both call Save, which fills in missing audit fields
 * and the key before an insert-or-replace.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseNomenclatureValue : IPersistable
    {
        //<inheritdoc/>
        public BaseNomenclatureValue()
        {
            // Clear runs first so every column starts from the defaults in Clear, such as IsActive
            // true and Display "".
            Clear();
        }

        //<inheritdoc/>
        public BaseNomenclatureValue(string primaryKey)
        {
            Clear();
            // The key is set after Clear because Clear resets NomenclatureValueId to null.
            NomenclatureValueId = primaryKey;
        }

        //<inheritdoc/>
        public BaseNomenclatureValue(NomenclatureValue nomenclatureValue)
        {
            Clear();
			// Initialize overwrites every stored column, so of Clear's values only
			// CreatedDtTmLocal and ModifiedDtTmLocal are left untouched, as Initialize does not
			// copy them.
			Initialize(nomenclatureValue);
        }

        #region Properties

        //<inheritdoc/>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get
            {
                // PrimaryKey and Id are both marked [Ignore], so neither is a table column; each
                // just returns NomenclatureValueId.
                return NomenclatureValueId;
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
                return NomenclatureValueId;
            }
        }

		/// <summary>
		///		NomenclatureValue ID
		/// </summary>
		[PrimaryKey]
		[Column("nomenclature_value_id")]
		public virtual string NomenclatureValueId
		{
			// The [PrimaryKey] column: Read queries on it, InsertOrReplaceAsync in Save replaces
			// any row with the same value, and DeleteAsync removes the row with this value.
			get;
			set;
		}
		
		/// <summary>
		///		Nomenclature ID
		/// </summary>
		[Column("nomenclature_id")]
		public virtual string NomenclatureId
		{
			get;
			set;
		}
		
		/// <summary>
		///		Code value ID
		/// </summary>
		[Column("code_value_id")]
		public virtual string CodeValueId
		{
			get;
			set;
		}
		
		/// <summary>
		///		Culture ID
		/// </summary>
		[Column("culture_id")]
		public virtual string CultureId
		{
			get;
			set;
		}
		
		/// <summary>
		///		Display
		/// </summary>
		[Column("display")]
		public virtual string Display
		{
			get;
			set;
		}
		
		/// <summary>
		///		Description
		/// </summary>
		[Column("description")]
		public virtual string Description
		{
			get;
			set;
		}
		
		/// <summary>
		///		Image document ID
		/// </summary>
		[Column("image_document_id")]
		public virtual string ImageDocumentId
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
			// This property is not nullable, so default(DateTime) is treated as "not set": Save
			// replaces it with DateTime.UtcNow.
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
			// Save fills this only while it is null, so once a row has a value, later saves keep
			// it unless the caller sets a new one.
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
            NomenclatureValueId = null;
			// Clear gives NomenclatureId and CreatedId the text of Guid.Empty rather than null,
			// while ModifiedId stays null until Save fills it.
			NomenclatureId = Guid.Empty.ToString();
			CodeValueId = null;
			CultureId = null;
			Display = "";
			Description = null;
			ImageDocumentId = null;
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
        ///     This method will allow a consumer to initialize the NomenclatureValue child using NomenclatureValue base
        /// </summary>
        public void Initialize(NomenclatureValue nomenclatureValue)
        {
            // A null argument is swapped for a new NomenclatureValue, so every column then takes
            // that object's defaults instead of throwing.
            if(nomenclatureValue == null)
            {
                nomenclatureValue = new NomenclatureValue();
            }

            // The copy covers only the stored columns; the two Local date properties keep whatever
            // they held before.
            this.NomenclatureValueId = nomenclatureValue.NomenclatureValueId;
            this.NomenclatureId = nomenclatureValue.NomenclatureId;
            this.CodeValueId = nomenclatureValue.CodeValueId;
            this.CultureId = nomenclatureValue.CultureId;
            this.Display = nomenclatureValue.Display;
            this.Description = nomenclatureValue.Description;
            this.ImageDocumentId = nomenclatureValue.ImageDocumentId;
            this.IsActive = nomenclatureValue.IsActive;
            this.CreatedDtTm = nomenclatureValue.CreatedDtTm;
            this.CreatedId = nomenclatureValue.CreatedId;
            this.ModifiedDtTm = nomenclatureValue.ModifiedDtTm;
            this.ModifiedId = nomenclatureValue.ModifiedId;
            this.RowHash = nomenclatureValue.RowHash;
            this.RowHashProviderId = nomenclatureValue.RowHashProviderId;
            this.IsSystemDefined = nomenclatureValue.IsSystemDefined;
            this.IsDirty = nomenclatureValue.IsDirty;

        }
        
        /// <summary>
        ///     This method will read NomenclatureValue data using existing NomenclatureValueId
        /// </summary>
        public virtual async Task Read(string nomenclatureValueId, ICoreDatabase coreDatabase)
	    {
	        if (coreDatabase == null)
	        {
	            coreDatabase = DBManager.GetDefaultDatabase();
	        }

	        // The id is bound to the ? placeholder as a query parameter, not spliced into the SQL
	        // text.
	        var results = await coreDatabase.AsyncConnection.QueryAsync<NomenclatureValue>("Select * from NomenclatureValue nv where nv.nomenclature_value_id = ?" , nomenclatureValueId);
	        // When no row matches, the object is left as it was and no error is raised; with a
	        // match, the first row's columns overwrite this object.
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
            // Create and Update are the same operation: Save does an insert-or-replace, so either
            // one writes a new row or overwrites an existing one.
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

	        // The defaults below are written onto this object before the write, so the caller sees
	        // the filled values afterwards even if the write returns false.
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
	
	        // A null or empty key, or one equal to Guid.Empty's text, gets a fresh GUID, so a new
	        // object saved twice keeps the key generated on the first save.
	        if (string.IsNullOrEmpty(NomenclatureValueId) || NomenclatureValueId == Guid.Empty.ToString())
	        {
	            NomenclatureValueId = Guid.NewGuid().ToString();
	        }

            // InsertOrReplaceAsync returns the number of rows written, and any count above zero is
            // reported as success.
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
            // DeleteAsync matches on the primary key, so this returns false when no row has this
            // NomenclatureValueId.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }

        #endregion Methods
    }
}
