/*
 * Maps one row of the Product table through SQLite-net attributes and loads, stores or removes it
 * one row at a time. Constructors run Clear for defaults, then either set just ProductId or copy
 * every persisted value from a Product through Initialize. Read fills the object from the first
 * row with the given product_id. Save fills in missing audit fields and the key before an
 * insert-or-replace, and Delete removes the row by key. Each of them uses DBManager's default
 * database when it is given null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public class BaseProduct : IPersistable
    {
        public BaseProduct()
        {
            Clear();
        }

        /// <summary>
        /// Sets only the key. Read takes its own id argument, so loading still needs that id passed
        /// to it again.
        /// </summary>
        public BaseProduct(String primaryKey)
        {
            Clear();
            ProductId = primaryKey;
        }

        /// <summary>
        /// Initialize assigns every property that Clear touched, so the result depends only on the
        /// argument.
        /// </summary>
        public BaseProduct(Product product)
        {
            Clear();
            Initialize(product);
        }

        /// <summary>
        /// Ignore keeps this out of the table. It and Id both just return ProductId.
        /// </summary>
        [SQLite.Ignore]
        protected virtual string PrimaryKey
        {
            get { return ProductId; }
        }

        [SQLite.Ignore]
        public virtual String Id
        {
            get { return ProductId; }
        }

        /// <summary>
        /// The primary key that InsertOrReplaceAsync and DeleteAsync use to choose the row.
        /// </summary>
        [SQLite.PrimaryKey]
        [SQLite.Column("product_id")]
        public virtual string ProductId { get; set; }
        [SQLite.Column("name")]
        public virtual string Name { get; set; }
        [SQLite.Column("description")]
        public virtual string Description { get; set; }
        [SQLite.Column("version")]
        public virtual short? Version { get; set; }
        [SQLite.Column("logo_document_id")]
        public virtual string LogoDocumentId { get; set; }
        [SQLite.Column("therapeutic_area_cd")]
        public virtual string TherapeuticAreaCd { get; set; }
        [SQLite.Column("therapeutic_class_cd")]
        public virtual string TherapeuticClassCd { get; set; }
        [SQLite.Column("external_id")]
        public virtual string ExternalId { get; set; }
        [SQLite.Column("manufacturer_id")]
        public virtual string ManufacturerId { get; set; }
        [SQLite.Column("consumer_site_url")]
        public virtual string ConsumerSiteUrl { get; set; }
        [SQLite.Column("rx_norm")]
        public virtual int? RxNorm { get; set; }
        [SQLite.Column("ready_for_editing_ind")]
        public virtual bool IsReadyForEditing { get; set; }
        [SQLite.Column("owner_id")]
        public virtual string OwnerId { get; set; }
        [SQLite.Column("active_ind")]
        public virtual bool IsActive { get; set; }
        [SQLite.Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        /// <summary>
        /// Not stored, and not set by Clear, Initialize or Save, so it holds only what callers
        /// assign.
        /// </summary>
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
        /// ProductId and OwnerId start null, while CreatedId starts as the empty-GUID string.
        /// IsActive starts true, and CreatedDtTm starts at default(DateTime), which Save treats as
        /// unset.
        /// </summary>
        protected virtual void Clear()
        {
            ProductId = null;
            Name = null;
            Description = null;
            Version = null;
            LogoDocumentId = null;
            TherapeuticAreaCd = null;
            TherapeuticClassCd = null;
            ExternalId = null;
            ManufacturerId = null;
            ConsumerSiteUrl = null;
            RxNorm = null;
            IsReadyForEditing = false;
            OwnerId = null;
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

        public void Initialize(Product product)
        {
            // A null source becomes a fresh Product, so this object takes that instance's values
            // instead of keeping its own.
            if (product == null)
            {
                product = new Product();
            }

            ProductId = product.ProductId;
            Name = product.Name;
            Description = product.Description;
            Version = product.Version;
            LogoDocumentId = product.LogoDocumentId;
            TherapeuticAreaCd = product.TherapeuticAreaCd;
            TherapeuticClassCd = product.TherapeuticClassCd;
            ExternalId = product.ExternalId;
            ManufacturerId = product.ManufacturerId;
            ConsumerSiteUrl = product.ConsumerSiteUrl;
            RxNorm = product.RxNorm;
            IsReadyForEditing = product.IsReadyForEditing;
            OwnerId = product.OwnerId;
            IsActive = product.IsActive;
            CreatedDtTm = product.CreatedDtTm;
            CreatedId = product.CreatedId;
            ModifiedDtTm = product.ModifiedDtTm;
            ModifiedId = product.ModifiedId;
            RowHash = product.RowHash;
            RowHashProviderId = product.RowHashProviderId;
            IsSystemDefined = product.IsSystemDefined;
            IsDirty = product.IsDirty;
        }

        public virtual async Task Read(string productId,
            ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // productId is bound as a parameter. When no row matches, Initialize is skipped and
            // the object keeps its earlier values, and the Task does not report that.
            var entities = await coreDatabase.AsyncConnection.QueryAsync<Product>(
                "Select * from Product p where p.product_id = ?", productId);
            if ((entities != null) && (entities.Count > 0))
            {
                Initialize(entities.FirstOrDefault());
            }
        }

        /// <summary>
        /// Create and Update make the same call to Save, and its insert-or-replace serves both new
        /// and existing rows.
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
        /// Example: new BaseProduct("abc") keeps the key abc and gets CreatedDtTm and ModifiedDtTm
        /// set to UTC now. It keeps the empty-GUID CreatedId from Clear and gets the empty GUID as
        /// ModifiedId. The write then replaces any Product row whose product_id is abc.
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

            // An existing ModifiedDtTm is kept, so saving again does not update it.
            if (!ModifiedDtTm.HasValue)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }

            if (ModifiedId == null)
            {
                ModifiedId = Guid.Empty.ToString();
            }


            // This runs before the write because the key decides which row is replaced. Null,
            // empty and empty-GUID keys all get a new GUID.
            if (string.IsNullOrEmpty(ProductId) || (ProductId == Guid.Empty.ToString()))
            {
                ProductId = Guid.NewGuid().ToString();
            }

            // The count of affected rows; anything above zero counts as success.
            var rows = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

            return (rows > 0);
        }

        /// <summary>
        /// Matches on ProductId only and gives false when no row had that key.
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
