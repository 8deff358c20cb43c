/*
 * Maps one row of the Contact table onto sqlite-net columns, and the object reads, saves and
 * deletes itself. Each constructor calls Clear first, then either sets only ContactId or copies a
 * Contact's fields through Initialize. Read overwrites this object with the first row whose
 * contact_id matches. Create and Update both call Save, which supplies audit defaults and a new
 * key when one is missing, then calls InsertOrReplaceAsync. A null database argument is replaced
 * by DBManager's default database.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;
namespace Core.Mobile.Business
{
    public class BaseContact : IPersistable
    {
        public BaseContact()
        {
            Clear();
        }
        /// <summary>
        /// Only the key is set here; call Read to pull the stored values.
        /// </summary>
        public BaseContact(string primaryKey)
        {
            Clear();
            this.ContactId = primaryKey; }
        public BaseContact(Contact contact)
        {
            Clear();
            this.Initialize(contact);
        }
        /// <summary>
        /// Not mapped to a column; this property and Id only return ContactId.
        /// </summary>
        [Ignore()]
        protected virtual string PrimaryKey
        {
            get
            {
                return this.ContactId;
            }
        }
        [Ignore()]
        public virtual string Id
        {
            get
            {
                return this.ContactId;
            }
        }
        /// <summary>
        /// The sqlite-net primary key, so insert-or-replace and delete match rows on this value.
        /// </summary>
        [PrimaryKey]
        [Column("contact_id")]
        public virtual string ContactId { get; set; }
        [Column("contact_type_cd")]
        public virtual string ContactTypeCd { get; set; }
        [Column("primary_license_number")]
        public virtual string PrimaryLicenseNumber { get; set; }
        [Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        /// <summary>
        /// Unmapped, and never assigned by Clear, Initialize or Save; ModifiedDtTmLocal is the
        /// same.
        /// </summary>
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
        [Column("row_hash")]
        public virtual string RowHash { get; set; }
        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }
        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }
        /// <summary>
        /// Save does not change this flag; whatever value the object holds is written as it stands.
        /// </summary>
        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }
        /// <summary>
        /// ContactTypeCd and PrimaryLicenseNumber start as null and IsActive starts as true.
        /// CreatedDtTm at default(DateTime) and a null ModifiedDtTm and ModifiedId mark the audit
        /// fields for Save to fill.
        /// </summary>
        protected virtual void Clear()
        {
            this.ContactId = null;
            this.ContactTypeCd = null;
            this.PrimaryLicenseNumber = null;
            this.IsActive = true;
            this.CreatedDtTm = default(System.DateTime);
            this.CreatedId = Guid.Empty.ToString();
            this.ModifiedDtTm = null;
            this.ModifiedId = null;
            this.RowHash = null;
            this.RowHashProviderId = null;
            this.IsSystemDefined = false;
            this.IsDirty = false;
        }
        /// <summary>
        /// Copies the twelve mapped fields, including IsDirty, and leaves the Local timestamps
        /// untouched. A null argument becomes a new Contact, so the fields take that constructor's
        /// values.
        /// </summary>
        public void Initialize(Contact contact)
        {
            if (contact == null)
            {
                contact = new Contact();
            }

            this.ContactId = contact.ContactId;
            this.ContactTypeCd = contact.ContactTypeCd;
            this.PrimaryLicenseNumber = contact.PrimaryLicenseNumber;
            this.IsActive = contact.IsActive;
            this.CreatedDtTm = contact.CreatedDtTm;
            this.CreatedId = contact.CreatedId;
            this.ModifiedDtTm = contact.ModifiedDtTm;
            this.ModifiedId = contact.ModifiedId;
            this.RowHash = contact.RowHash;
            this.RowHashProviderId = contact.RowHashProviderId;
            this.IsSystemDefined = contact.IsSystemDefined;
            this.IsDirty = contact.IsDirty;
        }
        public virtual async Task Read(String contactId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // If no row matches, nothing is copied and the object keeps whatever it held before
            // the call.
            var contacts = await coreDatabase.AsyncConnection.QueryAsync<Contact>("Select * from Contact c where c.contact_id = ?", contactId);
            if (contacts != null && contacts.Count > 0)
            {
                this.Initialize(contacts.FirstOrDefault());
            }
        }
        /// <summary>
        /// Create and Update both call Save, so neither one checks whether the row already exists.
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
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // For example, a cleared object has CreatedDtTm equal to default(DateTime), so it gets
            // DateTime.UtcNow here; a loaded row with a real timestamp keeps it.
            if (this.CreatedDtTm == default(System.DateTime))
            {
                this.CreatedDtTm = DateTime.UtcNow;
            }

            if (this.CreatedId == null)
            {
                this.CreatedId = Guid.Empty.ToString();
            }

            // This is filled only when it is null, so an update to an object that already has a
            // ModifiedDtTm writes the old timestamp again.
            if (this.ModifiedDtTm == null)
            {
                this.ModifiedDtTm = DateTime.UtcNow;
            }

            if (this.ModifiedId == null)
            {
                this.ModifiedId = Guid.Empty.ToString();
            }

            // A null, empty or Guid.Empty-string key gets a fresh GUID, which stays on this object
            // after the write.
            if (String.IsNullOrEmpty(this.ContactId) || this.ContactId == Guid.Empty.ToString())
            {
                this.ContactId = Guid.NewGuid().ToString(); 
            }

            // True when the reported row count is greater than zero.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }
        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            // True only if at least one row with this ContactId was removed.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
