/*
 * Maps one ApplicationSale row of per-application download and return counts for an operating
 * system, country and date onto SQLite columns, and lets the object read, save and delete itself.
 * Constructors run Clear before applying a key or copied values. Read fetches a row by id and
 * copies it in through Initialize. Create and Update both call Save, which fills missing audit
 * fields and a missing key before an insert-or-replace. Each database call uses DBManager's
 * default database when passed null.
 */
using System;
using Core.Mobile.Common;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Core.Mobile.Business
{
	public class BaseApplicationSale : IPersistable
	{
	
		#region Constructors and Destructors
		
		public BaseApplicationSale ()
		{
			Clear();
		}
		
		
		/// <summary>
		/// Clear runs first so the key survives; Save then keeps it and overwrites any stored row
		/// with the same key.
		/// </summary>
		public BaseApplicationSale (string primaryKey)
		{	
			Clear();						
			
					
			ApplicationSaleId = primaryKey;
		}	
		
		public BaseApplicationSale (ApplicationSale applicationSale) {
			Clear();
			Initialize (applicationSale);
		}	
		#endregion

		#region IPersistable impl
		       	/// <summary>
		       	/// Marked Ignore, so PrimaryKey and Id are not columns; both just return
		       	/// ApplicationSaleId.
		       	/// </summary>
		       	[Ignore]
			protected virtual string PrimaryKey { 
				get { 
					return ApplicationSaleId;
				}
			}
				
	       	[Ignore]
			public virtual string Id
			{ 
				get { 
					return ApplicationSaleId;
				}
			}
	
    		/// <summary>
    		/// Save swaps a null, empty or Guid.Empty key for a new GUID string, so unsaved objects
    		/// receive a key on their first save.
    		/// </summary>
    		[PrimaryKey]
    		[Column("application_sale_id")]
			public virtual string ApplicationSaleId
			{ get; set; }
	
    		[Column("application_id")]
			public virtual string ApplicationId
			{ get; set; }
	
    		[Column("operating_system_type_cd")]
			public virtual string OperatingSystemTypeCd
			{ get; set; }
	
    		[Column("country_cd")]
			public virtual string CountryCd
			{ get; set; }
	
    		[Column("date")]
			public virtual DateTime Date
			{ get; set; }
	
    		[Column("downloads")]
			public virtual int Downloads
			{ get; set; }
	
    		[Column("re_downloads")]
			public virtual int ReDownloads
			{ get; set; }
	
    		[Column("updates")]
			public virtual int Updates
			{ get; set; }
	
    		[Column("returns")]
			public virtual int Returns
			{ get; set; }
	
    		/// <summary>
    		/// Stored exactly as set; nothing here derives it from Downloads, ReDownloads, Updates
    		/// or Returns.
    		/// </summary>
    		[Column("net_downloads")]
			public virtual int NetDownloads
			{ get; set; }
	
    		[Column("active_ind")]
			public virtual bool IsActive
			{ get; set; }
	
    		[Column("created_dt_tm")]
			public virtual DateTime CreatedDtTm
			{ get; set; }
	
       		/// <summary>
       		/// Ignored by the mapper and skipped by Initialize, so the local times are never
       		/// persisted and are left unchanged by Read.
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
	

		
		/// <summary>
		/// Counters start at 0, CountryCd at null, and ApplicationId and OperatingSystemTypeCd at
		/// the Guid.Empty string. Date and CreatedDtTm start at new DateTime(), which Save treats
		/// as an unset CreatedDtTm and replaces with the current UTC time.
		/// </summary>
		protected virtual void Clear ()
		{
			ApplicationSaleId = null;
			ApplicationId = Guid.Empty.ToString();
			OperatingSystemTypeCd = Guid.Empty.ToString();
			CountryCd = null;
			Date = new DateTime ();
			Downloads = 0;
			ReDownloads = 0;
			Updates = 0;
			Returns = 0;
			NetDownloads = 0;
			IsActive = true;
			CreatedDtTm = new DateTime ();
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = null;
			ModifiedId = null;
		
		}
		
		public void Initialize(ApplicationSale applicationSale ) {
			// A null source is replaced by a freshly constructed ApplicationSale, so every field
			// is still overwritten.
			if (applicationSale == null) {
				applicationSale = new ApplicationSale();
			}
			ApplicationSaleId = applicationSale.ApplicationSaleId;
			ApplicationId = applicationSale.ApplicationId;
			OperatingSystemTypeCd = applicationSale.OperatingSystemTypeCd;
			CountryCd = applicationSale.CountryCd;
			Date = applicationSale.Date;
			Downloads = applicationSale.Downloads;
			ReDownloads = applicationSale.ReDownloads;
			Updates = applicationSale.Updates;
			Returns = applicationSale.Returns;
			NetDownloads = applicationSale.NetDownloads;
			IsActive = applicationSale.IsActive;
			CreatedDtTm = applicationSale.CreatedDtTm;
			CreatedId = applicationSale.CreatedId;
			ModifiedDtTm = applicationSale.ModifiedDtTm;
			ModifiedId = applicationSale.ModifiedId;
		
		}
			
		/// <summary>
		/// Read the specified applicationSaleId and coreDatabase.
		/// </summary>
		/// <param name="applicationSaleId">Application sale identifier.</param>
		/// <param name="coreDatabase">Core database.</param>
		public virtual async Task Read (string applicationSaleId, ICoreDatabase coreDatabase)
		{								
    		if (coreDatabase == null) {
    			coreDatabase = DBManager.GetDefaultDatabase ();
    		}

    		// The id is bound through ?, and when no row matches Initialize is not called, leaving
    		// this object as it was.
    		List<ApplicationSale> retvals = await coreDatabase.AsyncConnection.QueryAsync<ApplicationSale>("Select * from ApplicationSale s where s.application_sale_id = ?", applicationSaleId);			
			
			if (retvals != null && retvals.Count > 0) {
				this.Initialize (retvals.FirstOrDefault<ApplicationSale>());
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
			// Identical to Create, because Save's insert-or-replace either adds the row or
			// replaces the whole stored row with this key.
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
			
			// Example: a sale built with the default constructor has CreatedDtTm equal to new
			// DateTime(), so it is stamped with DateTime.UtcNow here, while a loaded row keeps its
			// stored time.
			if (CreatedDtTm == default(DateTime)) {
				CreatedDtTm = DateTime.UtcNow;
			}
		
			if (CreatedId == null) {
				CreatedId = Guid.Empty.ToString();
			}

			// Only a null value is filled, so a sale that already has a modification time keeps it
			// on later saves.
			if (ModifiedDtTm == null) {
				ModifiedDtTm = DateTime.UtcNow;
			}
		
			if (ModifiedId == null) {
				ModifiedId = Guid.Empty.ToString();
			}
		
			if (string.IsNullOrEmpty(ApplicationSaleId) || ApplicationSaleId == Guid.Empty.ToString()) {
				ApplicationSaleId = Guid.NewGuid().ToString();
			}

			// True when SQLite reports at least one affected row.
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
			// Deletion matches on the primary key, so false means no row had this
			// ApplicationSaleId.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;					
		}
		#endregion 
	}
}
