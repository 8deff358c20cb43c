using Core.Mobile.Common;
using System;
using System.Linq;
using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	/// <summary>
	/// This class manages CRUD operations for a ProductPresentation.
	/// Each Read operation populates the instance member data (which can then be accessed via the properties for ProductPresentation)
	/// </summary>
	public class BaseProductPresentation : IPersistable
	{
		/// <summary>
		/// Default constructor for BaseProductPresentation
		/// </summary>
		public BaseProductPresentation()
		{
			// Clear sets the defaults a new row relies on: it is active, has no creation time, and
			// its CreatedId is the empty Guid.
			Clear();
		}

		/// <summary>
		/// Constructor for BaseProductPresentation
		/// </summary>
		/// <param name="primaryKey">The ProductPresentationId</param>
		public BaseProductPresentation(string primaryKey)
		{
			Clear();
			// Only the key is set here, and nothing is read from the database until Read is
			// called.
			this.ProductPresentationId = primaryKey;
		}

		/// <summary>
		/// Constructor for BaseProductPresentation
		/// </summary>
		/// <param name="productPresentation">Initializes an instance of this class with properties initialized to that in "productPresentation"</param>
		public BaseProductPresentation(ProductPresentation productPresentation)
		{
			Clear();
			Initialize(productPresentation);
		}

		/// <summary>
		/// Gets the primary key
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get { return this.ProductPresentationId; } }
		/// <summary>
		/// Gets the ID
		/// </summary>
		[Ignore]
		public virtual string Id { get { return this.ProductPresentationId; } }

		/// <summary>
		/// property for sqllite column 'product_presentation_id'
		/// </summary>
		[PrimaryKey]
		[Column("product_presentation_id")]
		public virtual string ProductPresentationId { get; set; }

		/// <summary>
		/// property for sqllite column 'product_id'
		/// </summary>
		[Column("product_id")]
		public virtual string ProductId { get; set; }

		/// <summary>
		/// property for sqllite column 'presentation_id'
		/// </summary>
		[Column("presentation_id")]
		public virtual string PresentationId { get; set; }

		/// <summary>
		/// property for sqllite column 'active_ind'
		/// </summary>
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }

		/// <summary>
		/// property for sqllite column 'created_dt_tm'
		/// </summary>
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }


		/// <summary>
		/// Local value of 'created_dt_tm', not persisted
		/// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		/// <summary>
		/// property for sqllite column 'created_id'
		/// </summary>
		[Column("created_id")]
		public virtual string CreatedId { get; set; }

		/// <summary>
		/// property for sqllite column 'modified_dt_tm'
		/// </summary>
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm { get; set; }

		/// <summary>
		/// Local value of 'modified_dt_tm', not persisted
		/// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		/// <summary>
		/// property for sqllite column 'modified_id'
		/// </summary>
		[Column("modified_id")]
		public virtual string ModifiedId { get; set; }

		/// <summary>
		/// property for sqllite column 'row_hash'
		/// </summary>
		[Column("row_hash")]
		public virtual string RowHash { get; set; }

		/// <summary>
		/// property for sqllite column 'row_hash_provider_id'
		/// </summary>
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }

		/// <summary>
		/// property for sqllite column 'system_defined_ind'
		/// </summary>
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }

		/// <summary>
		/// property for sqllite column 'dirty_ind'
		/// </summary>
		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		/// <summary>
		/// Clears all the properties of this object.
		/// </summary>
		protected virtual void Clear()
		{
			this.ProductPresentationId = null;
			this.ProductId = null;
			this.PresentationId = null;
			this.IsActive = true;
			// Save checks for default(DateTime) before it stamps the creation time.
			this.CreatedDtTm = default(DateTime);
			// This value is not null, so Save's null check on CreatedId leaves it in place.
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = false;
		}

		/// <summary>
		/// Initializes this object using properties from productPresentation
		/// </summary>
		public void Initialize(ProductPresentation productPresentation)
		{
			// A null source takes the values of a freshly constructed ProductPresentation instead
			// of throwing.
			if (productPresentation == null)
			{
				productPresentation = new ProductPresentation();
			}
			// Every persisted column is copied, but CreatedDtTmLocal and ModifiedDtTmLocal keep
			// whatever they held.
			this.ProductPresentationId = productPresentation.ProductPresentationId;
			this.ProductId = productPresentation.ProductId;
			this.PresentationId = productPresentation.PresentationId;
			this.IsActive = productPresentation.IsActive;
			this.CreatedDtTm = productPresentation.CreatedDtTm;
			this.CreatedId = productPresentation.CreatedId;
			this.ModifiedDtTm = productPresentation.ModifiedDtTm;
			this.ModifiedId = productPresentation.ModifiedId;
			this.RowHash = productPresentation.RowHash;
			this.RowHashProviderId = productPresentation.RowHashProviderId;
			this.IsSystemDefined = productPresentation.IsSystemDefined;
			this.IsDirty = productPresentation.IsDirty;
		}


		/// <summary>
		/// Reads a object from the Database by the object's primary key and initializes this object with the returned instance values.
		/// </summary>
		/// <param name="productPresentationId">The key of the ProductPresentation to read</param>
		/// <param name="coreDatabase">The coredatabase to read a ProductPresentation</param>
		public virtual async Task Read(string productPresentationId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// The key is bound through the ? placeholder, not spliced into the SQL.
			var records = await coreDatabase.AsyncConnection.QueryAsync<ProductPresentation>("Select * from ProductPresentation pp where pp.product_presentation_id = ?", productPresentationId);
			// With no matching row this object is left unchanged, so earlier values remain. Only
			// the first row is used, and the primary key allows at most one.
			if (records != null && records.Count > 0)
			{
				Initialize(records.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates this instance and stores it in the Database.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update both go through Save, which inserts or replaces by primary key.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Updates this instance and stores it in the Database.
		/// </summary>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Creates or updates this instance and stores it in the Database.
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// Only an unset creation time is stamped, so a value loaded from the database survives
			// later saves.
			if (CreatedDtTm == default(DateTime))
			{
				CreatedDtTm = DateTime.UtcNow;
			}

			if (CreatedId == null)
			{
				CreatedId = Guid.Empty.ToString();
			}

			// The modification time is filled only when it is missing, so an object that already
			// has one keeps it on a later save.
			if (!ModifiedDtTm.HasValue)
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if (ModifiedId == null)
			{
				ModifiedId = Guid.Empty.ToString();
			}

			// A null, empty or empty-Guid key gets a new Guid. It is written back to this object,
			// so the caller can see the key that was stored.
			if (string.IsNullOrEmpty(ProductPresentationId) || ProductPresentationId == Guid.Empty.ToString())
			{
				this.ProductPresentationId = Guid.NewGuid().ToString();
			}

			// This replaces the whole row with this object's columns. The result is the number of
			// rows affected, so zero means nothing was written.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return result > 0;
		}

		/// <summary>
		/// Deletes this instance and removes it from the Database.
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
				coreDatabase = DBManager.GetDefaultDatabase();

			// The delete matches by primary key and returns false when no row had this key.
			var result = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return result != 0;
		}
	}
}
