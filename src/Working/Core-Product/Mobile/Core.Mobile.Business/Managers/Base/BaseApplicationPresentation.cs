/*
 * Maps one ApplicationPresentation row, which links an application id to a presentation id, onto
 * SQLite columns and lets the object read, save and delete itself. Constructors call Clear to set
 * defaults before a key or copied values are applied. Read loads a row by id and copies it in
 * through Initialize. Create and Update both go through Save, which fills missing audit fields and
 * a missing key before an insert-or-replace. Each database call falls back to DBManager's default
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
	public class BaseApplicationPresentation : IPersistable
	{
	
		#region Constructors and Destructors
		
		public BaseApplicationPresentation ()
		{
			Clear();
		}
		
		
		/// <summary>
		/// Clear must run first so the given key is not wiped; with a key set, Save keeps it and
		/// replaces any stored row with that key.
		/// </summary>
		public BaseApplicationPresentation (string primaryKey)
		{	
			Clear();						
			
					
			ApplicationPresentationId = primaryKey;
		}	
		
		public BaseApplicationPresentation (ApplicationPresentation applicationPresentation) {
			Clear();
			Initialize (applicationPresentation);
		}	
		#endregion

		#region IPersistable impl
		       	/// <summary>
		       	/// Marked Ignore, so neither this nor Id becomes a column; both only echo
		       	/// ApplicationPresentationId.
		       	/// </summary>
		       	[Ignore]
			protected virtual string PrimaryKey { 
				get { 
					return ApplicationPresentationId;
				}
			}
				
	       	[Ignore]
			public virtual string Id
			{ 
				get { 
					return ApplicationPresentationId;
				}
			}
	
    		/// <summary>
    		/// Save replaces a null, empty or Guid.Empty key with a new GUID string, so a new
    		/// object gets its key on first save.
    		/// </summary>
    		[PrimaryKey]
    		[Column("application_presentation_id")]
			public virtual string ApplicationPresentationId
			{ get; set; }
	
    		[Column("application_id")]
			public virtual string ApplicationId
			{ get; set; }
	
    		[Column("presentation_id")]
			public virtual string PresentationId
			{ get; set; }
	
    		[Column("active_ind")]
			public virtual bool IsActive
			{ get; set; }
	
    		[Column("created_dt_tm")]
			public virtual DateTime CreatedDtTm
			{ get; set; }
	
       		/// <summary>
       		/// Ignored by the mapper and not copied by Initialize, so local times are never stored
       		/// and keep this instance's values after Read.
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
		/// new DateTime() for CreatedDtTm is the value Save treats as unset, so a fresh object gets
		/// the UTC time of its first save. The link ids start as Guid.Empty strings rather than
		/// null, and IsActive starts true.
		/// </summary>
		protected virtual void Clear ()
		{
			ApplicationPresentationId = null;
			ApplicationId = Guid.Empty.ToString();
			PresentationId = Guid.Empty.ToString();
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
		
		public void Initialize(ApplicationPresentation applicationPresentation ) {
			// A null source is swapped for a freshly constructed ApplicationPresentation, so every
			// field is still overwritten instead of left as it was.
			if (applicationPresentation == null) {
				applicationPresentation = new ApplicationPresentation();
			}
			ApplicationPresentationId = applicationPresentation.ApplicationPresentationId;
			ApplicationId = applicationPresentation.ApplicationId;
			PresentationId = applicationPresentation.PresentationId;
			IsActive = applicationPresentation.IsActive;
			CreatedDtTm = applicationPresentation.CreatedDtTm;
			CreatedId = applicationPresentation.CreatedId;
			ModifiedDtTm = applicationPresentation.ModifiedDtTm;
			ModifiedId = applicationPresentation.ModifiedId;
			RowHash = applicationPresentation.RowHash;
			RowHashProviderId = applicationPresentation.RowHashProviderId;
			IsSystemDefined = applicationPresentation.IsSystemDefined;
			IsDirty = applicationPresentation.IsDirty;
		
		}
			
		/// <summary>
		/// Read the specified applicationPresentationId and coreDatabase.
		/// </summary>
		/// <param name="applicationPresentationId">Application presentation identifier.</param>
		/// <param name="coreDatabase">Core database.</param>
		public virtual async Task Read (string applicationPresentationId, ICoreDatabase coreDatabase)
		{								
    		if (coreDatabase == null) {
    			coreDatabase = DBManager.GetDefaultDatabase ();
    		}

    		// The id is bound through the ? parameter; when no row matches, Initialize is skipped
    		// and this object keeps its current values.
    		List<ApplicationPresentation> retvals = await coreDatabase.AsyncConnection.QueryAsync<ApplicationPresentation>("Select * from ApplicationPresentation ap where ap.application_presentation_id = ?", applicationPresentationId);			
			
			if (retvals != null && retvals.Count > 0) {
				this.Initialize (retvals.FirstOrDefault<ApplicationPresentation>());
			}
			
		}
		
		/// <summary>
		/// Create the specified coreDatabase.
		/// </summary>
		/// <param name="coreDatabase">Core database.</param>
		public async Task<bool> Create(ICoreDatabase coreDatabase) {
			return await Save(coreDatabase);
		}
		
		/// <summary>
		/// Update the specified coreDatabase.
		/// </summary>
		/// <param name="coreDatabase">Core database.</param>
		public async Task<bool> Update(ICoreDatabase coreDatabase) {
			// Same path as Create: insert-or-replace by key either adds a new row or overwrites
			// the whole stored one.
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
			
			// Example: after the default constructor CreatedDtTm equals new DateTime(), so it
			// becomes DateTime.UtcNow here; a time copied from a stored row is kept.
			if (CreatedDtTm == default(DateTime)) {
				CreatedDtTm = DateTime.UtcNow;
			}
		
			if (CreatedId == null) {
				CreatedId = Guid.Empty.ToString();
			}

			// Filled only when null, so an object that already has a modification time keeps it
			// through later saves.
			if (ModifiedDtTm == null) {
				ModifiedDtTm = DateTime.UtcNow;
			}
		
			if (ModifiedId == null) {
				ModifiedId = Guid.Empty.ToString();
			}
		
			if (string.IsNullOrEmpty(ApplicationPresentationId) || ApplicationPresentationId == Guid.Empty.ToString()) {
				ApplicationPresentationId = Guid.NewGuid().ToString();
			}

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
			// sqlite-net deletes by primary key, so this yields false when no row has this
			// ApplicationPresentationId.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;					
		}
		#endregion 
	}
}
