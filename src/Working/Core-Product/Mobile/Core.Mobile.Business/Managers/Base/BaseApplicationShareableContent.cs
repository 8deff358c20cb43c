/*
 * Maps one ApplicationShareableContent row, linking an application id to a shareable content id,
 * onto SQLite columns, and lets the object read, save and delete itself. Constructors call Clear
 * before applying a key or copied values. Read finds a row by id and copies it in through
 * Initialize. Create and Update both go through Save, which fills missing audit fields and a
 * missing key and then inserts or replaces the row. Every database call uses DBManager's default
 * database when given null.
 */
using System;
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Core.Mobile.Business
{
	public class BaseApplicationShareableContent : IPersistable
	{
	
		#region Constructors and Destructors
		
		public BaseApplicationShareableContent ()
		{
			Clear();
		}
		
		
		/// <summary>
		/// Clear goes first so the supplied key is not reset; Save keeps a set key and replaces any
		/// stored row with it.
		/// </summary>
		public BaseApplicationShareableContent (string primaryKey)
		{	
			Clear();						
			
					
			ApplicationShareableContentId = primaryKey;
		}	
		
		public BaseApplicationShareableContent (ApplicationShareableContent applicationShareableContent) {
			Clear();
			Initialize (applicationShareableContent);
		}	
		#endregion

		#region IPersistable impl
		       	/// <summary>
		       	/// Ignore keeps PrimaryKey and Id out of the table; both return
		       	/// ApplicationShareableContentId.
		       	/// </summary>
		       	[Ignore]
			protected virtual string PrimaryKey { 
				get { 
					return ApplicationShareableContentId;
				}
			}
				
	       	[Ignore]
			public virtual string Id
			{ 
				get { 
					return ApplicationShareableContentId;
				}
			}
	
    		/// <summary>
    		/// A null, empty or Guid.Empty key becomes a new GUID string in Save, so a new object
    		/// is keyed on its first save.
    		/// </summary>
    		[PrimaryKey]
    		[Column("application_shareable_content_id")]
			public virtual string ApplicationShareableContentId
			{ get; set; }
	
    		[Column("application_id")]
			public virtual string ApplicationId
			{ get; set; }
	
    		[Column("shareable_content_id")]
			public virtual string ShareableContentId
			{ get; set; }
	
    		[Column("active_ind")]
			public virtual bool IsActive
			{ get; set; }
	
    		[Column("created_dt_tm")]
			public virtual DateTime CreatedDtTm
			{ get; set; }
	
       		/// <summary>
       		/// The local times are Ignore columns and Initialize does not copy them, so they are
       		/// never saved and stay unchanged across Read.
       		/// </summary>
       		[Ignore]
			public virtual DateTime? CreatedDtTmLocal
			{ get; set; }
	
    		[Column("created_id")]
			public virtual string CreatedId
			{ get; set; }
	
    		[Column("modified_dt_tm")]
			public virtual DateTime? ModifiedDtTm
			{ get; set; }
	
       		[Ignore]
			public virtual DateTime? ModifiedDtTmLocal
			{ get; set; }
	
    		[Column("modified_id")]
			public virtual string ModifiedId
			{ get; set; }
	
    		[Column("row_hash")]
			public virtual string RowHash
			{ get; set; }
	
    		[Column("row_hash_provider_id")]
			public virtual string RowHashProviderId
			{ get; set; }
	
    		[Column("system_defined_ind")]
			public virtual bool IsSystemDefined
			{ get; set; }
	
    		[Column("dirty_ind")]
			public virtual bool IsDirty
			{ get; set; }
	

		
		/// <summary>
		/// Unlike the link ids in the presentation entity, ApplicationId and ShareableContentId
		/// start as null here, and Save leaves them null. CreatedDtTm starts at new DateTime(), the
		/// value Save replaces with the current UTC time, and IsActive starts true.
		/// </summary>
		protected virtual void Clear ()
		{
			ApplicationShareableContentId = null;
			ApplicationId = null;
			ShareableContentId = null;
			IsActive = true;
			CreatedDtTm = new DateTime ();
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;
		
		}
		
		public void Initialize(ApplicationShareableContent applicationShareableContent ) {
			// A null source is replaced by a freshly constructed ApplicationShareableContent, so
			// all fields are still overwritten.
			if (applicationShareableContent == null) {
				applicationShareableContent = new ApplicationShareableContent();
			}
			ApplicationShareableContentId = applicationShareableContent.ApplicationShareableContentId;
			ApplicationId = applicationShareableContent.ApplicationId;
			ShareableContentId = applicationShareableContent.ShareableContentId;
			IsActive = applicationShareableContent.IsActive;
			CreatedDtTm = applicationShareableContent.CreatedDtTm;
			CreatedId = applicationShareableContent.CreatedId;
			ModifiedDtTm = applicationShareableContent.ModifiedDtTm;
			ModifiedId = applicationShareableContent.ModifiedId;
			RowHash = applicationShareableContent.RowHash;
			RowHashProviderId = applicationShareableContent.RowHashProviderId;
			IsSystemDefined = applicationShareableContent.IsSystemDefined;
			IsDirty = applicationShareableContent.IsDirty;
		
		}
			
		/// <summary>
		/// Read the specified applicationShareableContentId and coreDatabase.
		/// </summary>
		/// <param name="applicationShareableContentId">Application shareable content identifier.</param>
		/// <param name="coreDatabase">Core database.</param>
		public virtual async Task Read (string applicationShareableContentId, ICoreDatabase coreDatabase)
		{								
    		if (coreDatabase == null) {
    			coreDatabase = DBManager.GetDefaultDatabase ();
    		}

    		// The id is passed as the ? parameter; with no matching row Initialize is skipped and
    		// current values remain.
    		List<ApplicationShareableContent> retvals = await coreDatabase.AsyncConnection.QueryAsync<ApplicationShareableContent>("Select * from ApplicationShareableContent asc where asc.application_shareable_content_id = ?", applicationShareableContentId);			
			
			if (retvals != null && retvals.Count > 0) {
				this.Initialize (retvals.FirstOrDefault<ApplicationShareableContent>());
			}
			
		}
		
		/// <summary>
		/// Create the specified coreDatabase.
		/// </summary>
		/// <param name="coreDatabase">Core database.</param>
		public async Task<bool> Create(ICoreDatabase coreDatabase) {
			// Create and Update share Save, so either one inserts a new row or overwrites the
			// stored row with this key.
			return await Save(coreDatabase);
		}
		
		/// <summary>
		/// Update the specified coreDatabase.
		/// </summary>
		/// <param name="coreDatabase">Core database.</param>
		public async Task<bool> Update(ICoreDatabase coreDatabase) {
			return await Save(coreDatabase);
		}		
		
		/// <summary>
		/// Save the specified coreDatabase.
		/// </summary>
		/// <param name="coreDatabase">Core database.</param>
		public virtual async Task<bool> Save (ICoreDatabase coreDatabase)
		{
		
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase ();
			}
			
			// Example: a default-constructed object has CreatedDtTm equal to new DateTime(), so it
			// is set to DateTime.UtcNow here; a time loaded from the table is left alone.
			if (CreatedDtTm == default(DateTime)) {
				CreatedDtTm = DateTime.UtcNow;
			}
		
			if (CreatedId == null) {
				CreatedId = Guid.Empty.ToString();
			}

			// Filled only when null, so an existing modification time is not refreshed by later
			// saves.
			if (ModifiedDtTm == null) {
				ModifiedDtTm = DateTime.UtcNow;
			}
		
			if (ModifiedId == null) {
				ModifiedId = Guid.Empty.ToString();
			}
		
			// IsNullOrEmpty covers both null and empty keys, and the comparison covers the
			// Guid.Empty string, so each of the three gets a fresh GUID.
			if (string.IsNullOrEmpty(ApplicationShareableContentId) || ApplicationShareableContentId == Guid.Empty.ToString()) {
				ApplicationShareableContentId = Guid.NewGuid().ToString();
			}

			// Returns true when SQLite reports one or more affected rows.
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync (this) > 0);

		}
		
		/// <summary>
		/// Delete the specified coreDatabase.
		/// </summary>
		/// <param name="coreDatabase">Core database.</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase) {
			if (coreDatabase == null) {
				coreDatabase = DBManager.GetDefaultDatabase ();
			}
			// sqlite-net deletes by primary key, so false means no row matched
			// ApplicationShareableContentId.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;					
		}
		#endregion 
	}
}
