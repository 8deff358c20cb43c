/*
 * Maps one row of the Address table through SQLite-net attributes and holds the logic to load,
 * save and delete it. Each constructor first resets every mapped property through Clear, then may
 * set only the key or copy all columns from an Address. Read fills the object through Initialize,
 * while Create and Update both go to Save, which stamps audit defaults and a new GUID key before
 * an insert-or-replace. A call order of construct, edit, then Save therefore works for both new
 * and existing rows. Every database method falls back to the default database when passed null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseAddress
        : IPersistable
    {
        #region Constructors and Destructors


        /// <summary>
        /// Leaves the object with Clear's defaults and no key; Save assigns a fresh GUID key later.
        /// </summary>
        public BaseAddress()
        {
            Clear();
        }


        /// <summary>
        /// Sets only the key and loads nothing, so the other columns keep Clear's defaults until
        /// Read or Initialize runs.
        /// </summary>
        public BaseAddress(string primaryKey)
        {
            Clear();
            this.AddressId = primaryKey;
        }


        /// <summary>
        /// Clear runs first, but Initialize then overwrites every property Clear set, so the result
        /// mirrors the given Address, or a new Address when it is null.
        /// </summary>
        public BaseAddress(Address address)
        {
            Clear();
            Initialize(address);
        }


        #endregion



        /// <summary>
        /// [Ignore] keeps this and Id out of the table mapping; both return AddressId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return this.AddressId; }
        }


        [Ignore]
        public virtual string Id
        {
            get { return this.AddressId; }
        }


        /// <summary>
        /// SQLite-net matches rows on this key for InsertOrReplaceAsync and DeleteAsync.
        /// </summary>
        [PrimaryKey]
        [Column("address_id")]
        public virtual string AddressId { get; set; }

        [Column("participant_id")]
        public virtual string ParticipantId { get; set; }

        [Column("address_class_cd")]
        public virtual string AddressClassCd { get; set; }

        [Column("address_type_cd")]
        public virtual string AddressTypeCd { get; set; }

        [Column("street_1")]
        public virtual string Street1 { get; set; }

        [Column("street_2")]
        public virtual string Street2 { get; set; }

        [Column("street_3")]
        public virtual string Street3 { get; set; }

        [Column("city")]
        public virtual string City { get; set; }

        [Column("state_cd")]
        public virtual string StateCd { get; set; }

        [Column("province")]
        public virtual string Province { get; set; }

        [Column("country_cd")]
        public virtual string CountryCd { get; set; }

        [Column("postal_code")]
        public virtual string PostalCode { get; set; }

        [Column("address_quality_cd")]
        public virtual string AddressQualityCd { get; set; }

        /// <summary>
        /// Nullable, so a missing coordinate is stored as NULL rather than zero.
        /// </summary>
        [Column("latitude")]
        public virtual decimal? Latitude { get; set; }

        [Column("longitude")]
        public virtual decimal? Longitude { get; set; }

        [Column("owner_id")]
        public virtual string OwnerId { get; set; }

        [Column("active_ind")]
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Non-nullable; DateTime.MinValue marks it as unset, and Save replaces that value with the
        /// current UTC time.
        /// </summary>
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }

        /// <summary>
        /// Not mapped to a column and not set by Clear or Initialize, so it stays null unless
        /// assigned elsewhere.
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

        [Column("name")]
        public virtual string Name { get; set; }

        [Column("row_hash")]
        public virtual string RowHash { get; set; }

        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }

        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }

        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }



        /// <summary>
        /// Sets the defaults Save relies on. CreatedDtTm is MinValue and ModifiedDtTm is null, so
        /// the first Save stamps both. CreatedId and AddressClassCd get the empty-GUID string, and
        /// IsActive starts true.
        /// </summary>
        protected virtual void Clear()
        {
            AddressId = null;
            ParticipantId = null;
            AddressClassCd = Guid.Empty.ToString();
            AddressTypeCd = null;
            Street1 = null;
            Street2 = null;
            Street3 = null;
            City = null;
            StateCd = null;
            Province = null;
            CountryCd = null;
            PostalCode = null;
            AddressQualityCd = null;
            Latitude = null;
            Longitude = null;
            OwnerId = null;
            IsActive = true;
            CreatedDtTm = DateTime.MinValue;
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            Name = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }



        /// <summary>
        /// Copies each mapped column one to one; the local-time properties are not copied. A null
        /// argument is swapped for a new Address, so the fields take whatever that constructor
        /// gives instead of throwing.
        /// </summary>
        public void Initialize(Address address)
        {
            if (address == null)
            {
                address = new Address();
            }

            AddressId = address.AddressId;
            ParticipantId = address.ParticipantId;
            AddressClassCd = address.AddressClassCd;
            AddressTypeCd = address.AddressTypeCd;
            Street1 = address.Street1;
            Street2 = address.Street2;
            Street3 = address.Street3;
            City = address.City;
            StateCd = address.StateCd;
            Province = address.Province;
            CountryCd = address.CountryCd;
            PostalCode = address.PostalCode;
            AddressQualityCd = address.AddressQualityCd;
            Latitude = address.Latitude;
            Longitude = address.Longitude;
            OwnerId = address.OwnerId;
            IsActive = address.IsActive;
            CreatedDtTm = address.CreatedDtTm;
            CreatedId = address.CreatedId;
            ModifiedDtTm = address.ModifiedDtTm;
            ModifiedId = address.ModifiedId;
            Name = address.Name;
            RowHash = address.RowHash;
            RowHashProviderId = address.RowHashProviderId;
            IsSystemDefined = address.IsSystemDefined;
            IsDirty = address.IsDirty;
        }





        /// <summary>
        /// Queries by address_id with a bound parameter and copies the first row. When nothing
        /// matches, the object keeps its current values and no error is raised, so the returned
        /// Task alone does not tell a hit from a miss.
        /// </summary>
        public virtual async Task Read(string addressId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            var entities = 
                await coreDatabase.AsyncConnection.QueryAsync<Address>("Select * from Address a where a.address_id = ?", 
                              addressId);
            if (entities != null && entities.Count > 0)
            {
                Initialize(entities.FirstOrDefault());
            }
        }



        /// <summary>
        /// Identical to Update: both defer to Save, so creating with an existing key replaces that
        /// row.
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

            // Each default applies only while the value is unset, so values read from a row or set
            // by the caller are kept.
            if (CreatedDtTm == DateTime.MinValue) CreatedDtTm = DateTime.UtcNow;
            if (CreatedId == null) CreatedId = Guid.Empty.ToString();
            if (ModifiedDtTm == null) ModifiedDtTm = DateTime.UtcNow;
            if (ModifiedId == null) ModifiedId = Guid.Empty.ToString();
            // A null, empty or empty-GUID key gets a fresh GUID. A new object saved twice keeps
            // the first key, and the second call replaces the same row.
            if (string.IsNullOrEmpty(AddressId) || AddressId == Guid.Empty.ToString()) this.AddressId = System.Guid.NewGuid().ToString();
            // InsertOrReplaceAsync writes a new row or overwrites the one with the same primary
            // key; true means at least one row was reported.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }



        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Removes the row matching this object's primary key; returns false when no row had
            // that key.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
