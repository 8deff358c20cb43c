/*
 * Holds one Section row, mapped column by column through sqlite-net attributes. Every constructor
 * calls Clear first to set defaults, then may set the key or copy a Section through Initialize.
 * Read loads a row by section_id and copies it in. Create, Update and Save all end in one
 * insert-or-replace, which first fills missing audit fields and a missing key. Each database
 * method uses DBManager's default database when given null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using SQLite;

namespace Core.Mobile.Business
{
    public class BaseSection : IPersistable
    {        
        public BaseSection()
        {
            Clear();
        }
        public BaseSection(string primaryKey)
        {
            Clear();
            SectionId = primaryKey;
        }
        public BaseSection(Section section)
        {
            Clear();
            Initialize(section);
        }

        /// <summary>
        /// Ignore keeps these key aliases out of the table mapping; both just return SectionId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get { return SectionId; }
        }

        [Ignore]
        public virtual string Id
        {
            get { return SectionId; }
        }

        
        /// <summary>
        /// InsertOrReplaceAsync and DeleteAsync match rows on this key. Save replaces a null, empty
        /// or empty-GUID value with a new GUID.
        /// </summary>
        [PrimaryKey]
        [Column("section_id")]
        public virtual string SectionId { get; set; } 
        
        [Column("folder_id")]
        public virtual string FolderId { get; set; } 
        
        [Column("name")]
        public virtual string Name { get; set; } 
        
        [Column("sequence")]
        public virtual short? Sequence { get; set; } 
        
        [Column("hidden_ind")]
        public virtual bool? IsHidden { get; set; } 
        
        [Column("active_ind")]
        public virtual bool IsActive { get; set; } 
        
        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; } 
        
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
        
        [Column("row_hash")]
        public virtual string RowHash { get; set; } 
        
        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; } 
        
        [Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }

        [Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }


        /// <summary>
        /// Sets the starting state: no key, FolderId and CreatedId as the empty-GUID string,
        /// IsActive true, nullable fields null, and CreatedDtTm at default(DateTime), which Save
        /// treats as unset.
        /// </summary>
        protected virtual void Clear()
        {
            SectionId = null;
            FolderId = Guid.Empty.ToString();
            Name = null;
            Sequence = null;
            IsHidden = null;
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
        /// Overwrites every mapped column with the given Section's values. A null argument is
        /// replaced by a new Section, so the fields take that object's defaults rather than keeping
        /// their own.
        /// </summary>
        public void Initialize(Section section)
        {
            if (section == null)
            {
                section = new Section();
            }

            SectionId = section.SectionId;
            FolderId = section.FolderId;
            Name = section.Name;
            Sequence = section.Sequence;
            IsHidden = section.IsHidden;
            IsActive = section.IsActive;
            CreatedDtTm = section.CreatedDtTm;
            CreatedId = section.CreatedId;
            ModifiedDtTm = section.ModifiedDtTm;
            ModifiedId = section.ModifiedId;
            RowHash = section.RowHash;
            RowHashProviderId = section.RowHashProviderId;
            IsSystemDefined = section.IsSystemDefined;
            IsDirty = section.IsDirty;
        }

        public virtual async Task Read(string sectionId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Parameterized lookup by section_id. If no row matches, nothing is copied and the
            // object keeps its current values.
            List<Section> results = await coreDatabase.AsyncConnection.QueryAsync<Section>("Select * from Section s where s.section_id = ?", sectionId);
            
            if (results != null && results.Count > 0)
            {
                Initialize(results.FirstOrDefault());
            }
        }
        
        /// <summary>
        /// Create and Update behave identically, since both call Save, which inserts or replaces by
        /// SectionId.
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

            // default(DateTime) is the unset marker left by Clear. Audit fields are filled only
            // when missing, so values already set are kept, including a ModifiedDtTm from an
            // earlier save.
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

            // The key is assigned just before the write. For example, new BaseSection() has
            // SectionId null; it gets a fresh GUID here, which the caller can read from SectionId
            // after the save.
            if (string.IsNullOrEmpty(SectionId) || SectionId == Guid.Empty.ToString())
            {
                SectionId = Guid.NewGuid().ToString();
            }
            
            // InsertOrReplaceAsync overwrites any existing row with the same primary key, so
            // saving an object with a known SectionId replaces that whole row.
            return (await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this)) > 0; //note: it returns the number of rows inserted
        }

        public async Task<bool> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // Deletes by primary key, so only SectionId matters. A key with no matching row gives
            // 0, and the method returns false.
            return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0; //note: it returns the number of rows deleted
        }
    }
}
