/*
 * Maps one row of the Participant table through sqlite-net attributes and carries its own load,
 * save and delete operations. Constructors run Clear first so every column starts from a known
 * default, then either set only the key or copy another Participant through Initialize. Read fills
 * the object from the database, while Create, Update and Save all end in a single
 * insert-or-replace keyed on ParticipantId, after Save fills in missing audit stamps and the key.
 * Every database operation falls back to DBManager's default database when none is passed.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
namespace Core.Mobile.Business
{
    /// <summary>
    /// Holds each persisted column as a virtual property; properties marked Ignore are left out of
    /// the table mapping.
    /// </summary>
    public class BaseParticipant : IPersistable
    {

        public BaseParticipant()
        {
            this.Clear();
        }

        /// <summary>
        /// Sets only the key and leaves everything else at Clear's defaults; nothing is loaded
        /// until Read is called.
        /// </summary>
        public BaseParticipant(string primaryKey)
        {
            this.Clear();
            ParticipantId = primaryKey;
        }
        /// <summary>
        /// Copies every column from the given participant; a null argument is handled inside
        /// Initialize.
        /// </summary>
        public BaseParticipant(Participant participant)
        {
            this.Clear();
            Initialize(participant);
        }

        /// <summary>
        /// Ignore keeps this and Id out of the column mapping; both just expose ParticipantId, so
        /// the table has one key column.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get {
                return this.ParticipantId;

            }
        }

        [Ignore]
        public virtual string Id { 
            get {
                return this.ParticipantId;
            }
        }

        /// <summary>
        /// The only primary key: InsertOrReplaceAsync and DeleteAsync match rows on this value, and
        /// Save replaces a null, empty or empty-GUID value with a fresh GUID string.
        /// </summary>
        [PrimaryKey]
        [Column("participant_id")]
        public virtual string ParticipantId { get; set; }


        [Column("parent_participant_id")]
        public virtual string ParentParticipantId { get; set; }


        [Column("participant_class_cd")]
        public virtual string ParticipantClassCd { get; set; }


        [Column("organization_ind")]
        public virtual Boolean IsOrganization { get; set; }


        [Column("organization_name")]
        public virtual string OrganizationName { get; set; }


        [Column("first_name")]
        public virtual string FirstName { get; set; }


        [Column("middle_name")]
        public virtual string MiddleName { get; set; }


        [Column("last_name")]
        public virtual string LastName { get; set; }


        [Column("formatted_name")]
        public virtual string FormattedName { get; set; }


        [Column("preferred_contact_type_cd")]
        public virtual string PreferredContactTypeCd { get; set; }


        [Column("business_phone_number")]
        public virtual string BusinessPhoneNumber { get; set; }


        [Column("mobile_phone_number")]
        public virtual string MobilePhoneNumber { get; set; }


        [Column("home_phone_number")]
        public virtual string HomePhoneNumber { get; set; }


        [Column("fax_phone_number")]
        public virtual string FaxPhoneNumber { get; set; }


        [Column("business_email_address")]
        public virtual string BusinessEmailAddress { get; set; }


        [Column("primary_address_id")]
        public virtual string PrimaryAddressId { get; set; }


        [Column("united_states_citizen_ind")]
        public virtual Boolean? IsUnitedStatesCitizen { get; set; }


        [Column("over_age_eighteen_ind")]
        public virtual Boolean? IsOverAgeEighteen { get; set; }


        [Column("date_of_birth")]
        public virtual DateTime? DateOfBirth { get; set; }


        [Column("owner_id")]
        public virtual string OwnerId { get; set; }


        [Column("active_ind")]
        public virtual Boolean IsActive { get; set; }


        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        
        /// <summary>
        /// Not stored and not set anywhere here; only CreatedDtTm reaches the database, and Save
        /// stamps it in UTC.
        /// </summary>
        [Ignore]
        public virtual System.DateTime? CreatedDtTmLocal { get; set; }


        [Column("created_id")]
        public virtual string CreatedId { get; set; }


        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }
        
        /// <summary>
        /// Likewise not stored; only ModifiedDtTm is persisted.
        /// </summary>
        [Ignore]
        public virtual System.DateTime? ModifiedDtTmLocal { get; set; }


        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }


        [Column("row_hash")]
        public virtual string RowHash { get; set; }


        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }


        [Column("system_defined_ind")]
        public virtual Boolean IsSystemDefined { get; set; }


        [Column("image_document_id")]
        public virtual string ImageDocumentId { get; set; }


        [Column("occupation_cd")]
        public virtual string OccupationCd { get; set; }


        [Column("dirty_ind")]
        public virtual Boolean IsDirty { get; set; }
        
        
        /// <summary>
        /// Most columns go to null, IsActive to true and the other flags to false, but
        /// ParticipantClassCd and CreatedId get the empty GUID string instead of null. CreatedDtTm
        /// becomes default(DateTime), which Save reads as never set.
        /// </summary>
        protected virtual void Clear()
        {
            
            ParticipantId = null;
            ParentParticipantId = null;
            ParticipantClassCd = Guid.Empty.ToString();
            IsOrganization = false;
            OrganizationName = null;
            FirstName = null;
            MiddleName = null;
            LastName = null;
            FormattedName = null;
            PreferredContactTypeCd = null;
            BusinessPhoneNumber = null;
            MobilePhoneNumber = null;
            HomePhoneNumber = null;
            FaxPhoneNumber = null;
            BusinessEmailAddress = null;
            PrimaryAddressId = null;
            IsUnitedStatesCitizen = null;
            IsOverAgeEighteen = null;
            DateOfBirth = null;
            OwnerId = null;
            IsActive = true;
            CreatedDtTm = default(System.DateTime);
            CreatedId = Guid.Empty.ToString();
            ModifiedDtTm = null;
            ModifiedId = null;
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            ImageDocumentId = null;
            OccupationCd = null;
            IsDirty = false;
        }

        /// <summary>
        /// Copies each persisted column one by one; the Ignore'd local timestamps are not copied. A
        /// null source is replaced by a newly constructed Participant, so the columns take that
        /// instance's defaults rather than keeping their current values.
        /// </summary>
        public void Initialize(Participant participant)
        {
            if (participant == null)
            {
                participant = new Participant();
            }

            
            ParticipantId = participant.ParticipantId;
            ParentParticipantId = participant.ParentParticipantId;
            ParticipantClassCd = participant.ParticipantClassCd;
            IsOrganization = participant.IsOrganization;
            OrganizationName = participant.OrganizationName;
            FirstName = participant.FirstName;
            MiddleName = participant.MiddleName;
            LastName = participant.LastName;
            FormattedName = participant.FormattedName;
            PreferredContactTypeCd = participant.PreferredContactTypeCd;
            BusinessPhoneNumber = participant.BusinessPhoneNumber;
            MobilePhoneNumber = participant.MobilePhoneNumber;
            HomePhoneNumber = participant.HomePhoneNumber;
            FaxPhoneNumber = participant.FaxPhoneNumber;
            BusinessEmailAddress = participant.BusinessEmailAddress;
            PrimaryAddressId = participant.PrimaryAddressId;
            IsUnitedStatesCitizen = participant.IsUnitedStatesCitizen;
            IsOverAgeEighteen = participant.IsOverAgeEighteen;
            DateOfBirth = participant.DateOfBirth;
            OwnerId = participant.OwnerId;
            IsActive = participant.IsActive;
            CreatedDtTm = participant.CreatedDtTm;
            CreatedId = participant.CreatedId;
            ModifiedDtTm = participant.ModifiedDtTm;
            ModifiedId = participant.ModifiedId;
            RowHash = participant.RowHash;
            RowHashProviderId = participant.RowHashProviderId;
            IsSystemDefined = participant.IsSystemDefined;
            ImageDocumentId = participant.ImageDocumentId;
            OccupationCd = participant.OccupationCd;
            IsDirty = participant.IsDirty;
        }

        /// <summary>
        /// Runs a parameterized query on participant_id and copies the first returned row into this
        /// object. When no row matches, the object is left as it was, and the returned Task carries
        /// no value, so a miss is not reported.
        /// </summary>
        public virtual async Task Read(string participantId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            List<Participant> results = await coreDatabase.AsyncConnection.QueryAsync<Participant>("Select * from Participant p where p.participant_id = ?", participantId);
            if(results != null && results.Count > 0)
            {
                this.Initialize(results.FirstOrDefault());
            }
        }
        /// <summary>
        /// Create and Update both just call Save, so both insert or replace in the same way, and an
        /// override of Save changes both.
        /// </summary>
        public async Task<Boolean> Create(ICoreDatabase coreDatabase)
        {

            return await Save(coreDatabase);
        }

        public async Task<Boolean> Update(ICoreDatabase coreDatabase)
        {
            return await Save(coreDatabase);
        }

        /// <summary>
        /// Fills only what is missing, then writes the row. For a fresh new BaseParticipant():
        /// CreatedDtTm is default so it gets UtcNow, CreatedId keeps Clear's empty GUID string,
        /// ModifiedDtTm is null so it gets UtcNow, ModifiedId is null so it becomes the empty GUID
        /// string, and ParticipantId gets a new GUID.
        /// </summary>
        public virtual async Task<Boolean> Save(ICoreDatabase coreDatabase)
        {

            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            if (CreatedDtTm == default(System.DateTime))
            {
                    CreatedDtTm = DateTime.UtcNow;
            }
            if (CreatedId == null)
            {
                    CreatedId = Guid.Empty.ToString();
            }
            // Set only when null; a value already present, such as one copied in by Read, is
            // written back unchanged.
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            if (ModifiedId == null)
            {
                    ModifiedId = Guid.Empty.ToString();
            }
            // A null, empty or empty-GUID key counts as no key, so the object is stored under a
            // new GUID and its ParticipantId changes as a side effect of saving.
            if (string.IsNullOrEmpty(ParticipantId) || ParticipantId == Guid.Empty.ToString())
            {
                ParticipantId = Guid.NewGuid().ToString();


            }


            // InsertOrReplaceAsync returns the number of affected rows, so true means at least one
            // row was written.
            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<Boolean> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Deletes by primary key; false when no row had this ParticipantId.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
