/*
 * Maps one provider specialty record onto the SQLite ProviderSpecialty table with sqlite-net
 * attributes, and gives it its own read, save and delete. Constructors reset fields through Clear.
 * Initialize copies from a ProviderSpecialty, and Read loads a row through it. Save stamps missing
 * audit fields and a missing GUID key, then upserts. Create and Update both just call Save.
 */
using System;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseProviderSpecialty : IPersistable 
	{
		public BaseProviderSpecialty()
		{
			// Default construction stuff...
			Clear();
		}
		
		/// <summary>
		/// Only the key is set here, and the other fields keep their Clear defaults until Read or
		/// Initialize fills them.
		/// </summary>
		public BaseProviderSpecialty(string primaryKey)
		{
			Clear();
			
			this.ProviderSpecialtyId = primaryKey;
		}
				
		/// <summary>
		/// Initialize overwrites every mapped field, so Clear only decides the ignored local-time
		/// fields here.
		/// </summary>
		public BaseProviderSpecialty(ProviderSpecialty providerSpecialty)
		{
			// Ensure we are in a clean state.
			Clear();
			Initialize(providerSpecialty);
		}

		[Ignore()]
		protected virtual string PrimaryKey
		{
			get { return this.ProviderSpecialtyId; }
		}

		[Ignore()]
		public virtual string Id
		{
			get { return this.ProviderSpecialtyId; }
		}

		[PrimaryKey]
		[Column("provider_specialty_id")]
		public virtual string ProviderSpecialtyId { get; set; }

		[Column("provider_id")]
		public virtual string ProviderId { get; set; }

		[Column("specialty_cd")]
		public virtual string SpecialtyCd { get; set; }

		[Column("other_description")]
		public virtual string OtherDescription { get; set; }

		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }

		[Ignore()]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		[Column("created_id")]
        public virtual string CreatedId { get; set; }

		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		[Ignore()]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		[Column("modified_id")]
        public virtual string ModifiedId { get; set; }

		/// <summary>
		/// SpecialtyCd starts as the Guid.Empty string, like ProviderId, not null. CreatedDtTm
		/// starts at MinValue so that Save can tell it has never been set.
		/// </summary>
		protected virtual void Clear()
		{
			this.ProviderSpecialtyId = null;
			this.ProviderId = Guid.Empty.ToString();
			this.SpecialtyCd = Guid.Empty.ToString();
			this.OtherDescription = null;
			this.IsActive = true;
			this.CreatedDtTm = DateTime.MinValue;
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
		}
		
		/// <summary>
		/// When the argument is null, the values come from a new ProviderSpecialty instead. Any
		/// column added to the class must also be copied here, or Read will drop it.
		/// </summary>
		public void Initialize(ProviderSpecialty providerSpecialty)
		{
			if (providerSpecialty == null)
				providerSpecialty = new ProviderSpecialty();

			this.ProviderSpecialtyId = providerSpecialty.ProviderSpecialtyId;
			this.ProviderId = providerSpecialty.ProviderId;
			this.SpecialtyCd = providerSpecialty.SpecialtyCd;
			this.OtherDescription = providerSpecialty.OtherDescription;
			this.IsActive = providerSpecialty.IsActive;
			this.CreatedDtTm = providerSpecialty.CreatedDtTm;
			this.CreatedId = providerSpecialty.CreatedId;
			this.ModifiedDtTm = providerSpecialty.ModifiedDtTm;
			this.ModifiedId = providerSpecialty.ModifiedId;
		}
		
		/// <summary>
		/// The lookup uses a bound parameter. When no row matches, the current field values stay as
		/// they were.
		/// </summary>
		public virtual async Task Read(string providerSpecialtyId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			List<ProviderSpecialty> results = await coreDatabase.AsyncConnection.QueryAsync<ProviderSpecialty>("Select * from ProviderSpecialty ps " +
							"where ps.provider_specialty_id = ?", 
							providerSpecialtyId);
		
			if (results != null && results.Count > 0)
			{
				Initialize(results.FirstOrDefault());
			}
		}
		/// <summary>
		/// This matches Update, because insert-or-replace on the primary key covers both cases.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}
		
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// Only a MinValue creation time is replaced with UTC now, so records loaded from the
			// table keep their original value.
			if (this.CreatedDtTm == DateTime.MinValue)
				this.CreatedDtTm = DateTime.UtcNow;

			if (this.CreatedId == null)
				this.CreatedId = Guid.Empty.ToString();

			// An existing ModifiedDtTm is left alone, so only a null value gets stamped on save.
			if (this.ModifiedDtTm == null)
				this.ModifiedDtTm = DateTime.UtcNow;

			if (this.ModifiedId == null)
				this.ModifiedId = Guid.Empty.ToString();

			// A key that is null, empty or the all-zero GUID string is replaced with a new GUID,
			// which the caller can read afterwards from ProviderSpecialtyId.
			if (String.IsNullOrEmpty(this.ProviderSpecialtyId) || this.ProviderSpecialtyId == Guid.Empty.ToString())
				this.ProviderSpecialtyId = Guid.NewGuid().ToString();

			// Returns true when at least one row was inserted or replaced.
			return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// The row is found by this object's primary key. The result is false when nothing was
			// removed.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		}
	}
}
