/*
 * Maps one row of the ProductGroup table, which holds a product_id and a group_id, and loads,
 * saves and deletes it by product_group_id. Constructors run Clear, then set only the key or copy
 * all persisted values from a ProductGroup. Save fills in missing audit fields and the key before
 * an insert-or-replace. Read and Delete work by key, and every database method uses DBManager's
 * default database when passed null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseProductGroup : IPersistable
    {
        public BaseProductGroup()
        {
            Clear();
        }

        public BaseProductGroup(String primaryKey)
        {
            Clear();
            // Sets only the key. Read needs the id passed to it again to load the row.
            ProductGroupId = primaryKey;
        }

        public BaseProductGroup(ProductGroup productGroup)
        {
            Clear();
            Initialize(productGroup);
        }

        /// <summary>
        /// Ignore keeps this out of the table. It and Id just mirror ProductGroupId.
        /// </summary>
        [SQLite.Ignore]
        protected virtual string PrimaryKey
        {
            get { return ProductGroupId; }
        }

        [SQLite.Ignore]
        public virtual String Id
        {
            get { return ProductGroupId; }
        }

        /// <summary>
        /// The primary key that InsertOrReplaceAsync and DeleteAsync use to choose the row.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.Column("product_group_id")]
        public virtual string ProductGroupId { get; set; }
        [SQLite.Column("product_id")]
        public virtual string ProductId { get; set; }
        [SQLite.Column("group_id")]
        public virtual string GroupId { get; set; }
        [SQLite.Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [SQLite.Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        [SQLite.Ignore]
        public virtual DateTime? CreatedDtTmLocal { get; set; }
        [SQLite.Column("created_id")]
        public virtual string CreatedId { get; set; }
        [SQLite.Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }
        [SQLite.Ignore]
        public virtual DateTime? ModifiedDtTmLocal { get; set; }
        [SQLite.Column("modified_id")]
        public virtual string ModifiedId { get; set; }
        [SQLite.Column("row_hash")]
        public virtual string RowHash { get; set; }
        [SQLite.Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }
        [SQLite.Column("system_defined_ind")]
        public virtual bool IsSystemDefined { get; set; }
        [SQLite.Column("dirty_ind")]
        public virtual bool IsDirty { get; set; }

        /// <summary>
        /// ProductId and GroupId start as the empty-GUID string, not null, and Save does not check
        /// them. A row saved without setting them stores that value in both columns.
        /// </summary>
        protected virtual void Clear()
        {
            ProductGroupId = null;
            ProductId = Guid.Empty.ToString();
            GroupId = Guid.Empty.ToString();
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

        public void Initialize(ProductGroup productGroup)
        {
            // A null source becomes a fresh ProductGroup, so this object takes that instance's
            // values instead of keeping its own.
            if (productGroup == null)
            {
                productGroup = new ProductGroup();
            }

            ProductGroupId = productGroup.ProductGroupId;
            ProductId = productGroup.ProductId;
            GroupId = productGroup.GroupId;
            IsActive = productGroup.IsActive;
            CreatedDtTm = productGroup.CreatedDtTm;
            CreatedId = productGroup.CreatedId;
            ModifiedDtTm = productGroup.ModifiedDtTm;
            ModifiedId = productGroup.ModifiedId;
            RowHash = productGroup.RowHash;
            RowHashProviderId = productGroup.RowHashProviderId;
            IsSystemDefined = productGroup.IsSystemDefined;
            IsDirty = productGroup.IsDirty;
        }

        public virtual async Task Read(string productGroupId,
            ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // The id is bound as a parameter. With no match, Initialize is skipped and the object
            // stays as it was.
            var entities = await coreDatabase.AsyncConnection.QueryAsync<ProductGroup>(
                "Select * from ProductGroup pg where pg.product_group_id = ?", productGroupId);
            if ((entities != null) && (entities.Count > 0))
            {
                Initialize(entities.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create and Update are both plain calls to Save, whose insert-or-replace handles new and
        /// existing rows.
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
        /// Example: new BaseProductGroup() followed by Save gets a new GUID as its key and UTC now
        /// for both timestamps. The empty GUID goes into ModifiedId, while CreatedId, ProductId and
        /// GroupId keep the empty GUID they got from Clear.
        /// </summary>
        public virtual async Task<Boolean> Save(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            if (CreatedDtTm == default(DateTime))
            {
                CreatedDtTm = DateTime.UtcNow;
            }

            if (CreatedId == null)
            {
                CreatedId = Guid.Empty.ToString();
            }

            // An existing ModifiedDtTm is kept, so repeated saves do not advance it.
            if (!ModifiedDtTm.HasValue)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }

            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }


            // Null, empty and empty-GUID keys get a fresh GUID. This must come before the write,
            // since the key decides which row is replaced.
            if (string.IsNullOrEmpty(ProductGroupId) || (ProductGroupId == Guid.Empty.ToString()))
            {
                ProductGroupId = Guid.NewGuid().ToString();
            }

            var rows = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

            return (rows > 0);
        }

        /// <summary>
        /// Deletes by ProductGroupId alone and gives false when no stored row had that key.
        /// </summary>
        public async Task<Boolean> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            var rows = await coreDatabase.AsyncConnection.DeleteAsync(this);

            return (rows != 0);
        }
    }
}
