/*
 * Maps one row of the DocumentDocument table, which holds a parent document id and a child
 * document id, to an object stored through an ICoreDatabase's async connection. Each constructor
 * clears defaults first, then may set the key or copy a DocumentDocument. Read fills the object
 * from the row with the given key. Save stamps audit fields and a missing key, then inserts or
 * replaces the row, so Create and Update are the same operation.
 */
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System;

namespace Core.Mobile.Business
{
	public class BaseDocumentDocument :  IPersistable
	{
		public BaseDocumentDocument()
		{
			this.Clear();
		}

		/// <summary>
		/// Only the key is set, so saving replaces any stored row with that key by one holding
		/// Clear's defaults.
		/// </summary>
		public BaseDocumentDocument(string primaryKey)
		{
			this.Clear();
			this.DocumentDocumentId = primaryKey;
		}

		public BaseDocumentDocument(DocumentDocument documentDocument)
		{
			this.Clear();
			this.Initialize(documentDocument);
		}

		/// <summary>
		/// Marked Ignore so neither key accessor becomes a column; both return DocumentDocumentId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return this.DocumentDocumentId;
			}
		}
		[Ignore]
		public virtual string Id
		{
			get
			{
				return this.DocumentDocumentId;
			}
		}
		[PrimaryKey]
		[Column("document_document_id")]
		public virtual string DocumentDocumentId { get; set; }
		[Column("parent_document_id")]
		public virtual string ParentDocumentId { get; set; }
		[Column("child_document_id")]
		public virtual string ChildDocumentId { get; set; }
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

		protected virtual void Clear()
		{
			this.DocumentDocumentId = null;
			// Unlike the other text fields, parent and child start as the empty-GUID string, so a
			// link saved without setting them stores that string rather than null.
			this.ParentDocumentId = Guid.Empty.ToString();
			this.ChildDocumentId = Guid.Empty.ToString();
			this.IsActive = true;
			// Equals DateTime.MinValue, which makes Save stamp the current UTC time.
			this.CreatedDtTm = new DateTime();
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = false;
		}

		public void Initialize(DocumentDocument documentDocument)
		{
			// A null source is swapped for a new DocumentDocument, so all fields take that
			// object's values.
			if (documentDocument == null)
			{
				documentDocument = new DocumentDocument();
			}

			this.DocumentDocumentId = documentDocument.DocumentDocumentId;
			this.ParentDocumentId = documentDocument.ParentDocumentId;
			this.ChildDocumentId = documentDocument.ChildDocumentId;
			this.IsActive = documentDocument.IsActive;
			this.CreatedDtTm = documentDocument.CreatedDtTm;
			this.CreatedId = documentDocument.CreatedId;
			this.ModifiedDtTm = documentDocument.ModifiedDtTm;
			this.ModifiedId = documentDocument.ModifiedId;
			this.RowHash = documentDocument.RowHash;
			this.RowHashProviderId = documentDocument.RowHashProviderId;
			this.IsSystemDefined = documentDocument.IsSystemDefined;
			this.IsDirty = documentDocument.IsDirty;
		}

		public virtual async Task Read(string documentDocumentId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			var list = await coreDatabase.AsyncConnection.QueryAsync<DocumentDocument>("Select * from DocumentDocument dd where dd.document_document_id = ?", documentDocumentId);
			// If the query finds no row, the current field values are left in place without any
			// error.
			if (list != null && list.Count > 0)
			{
				this.Initialize(list.FirstOrDefault());
			}
		}

		/// <summary>
		/// Alias for Save; no check is made whether the row already exists.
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
            // Only the MinValue marker is replaced, so a creation time read from the table is
            // kept.
            if (this.CreatedDtTm == DateTime.MinValue)
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}
            if (this.CreatedId == null)
			{
				this.CreatedId = Guid.Empty.ToString();
			}
			// An existing modification time is not refreshed; only a null one gets the current UTC
			// time.
			if (this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}
			if (this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			// A fresh GUID replaces a null, empty or empty-GUID key and remains on this object for
			// later saves and deletes.
			if (string.IsNullOrEmpty(this.DocumentDocumentId) || this.DocumentDocumentId == Guid.Empty.ToString())
			{
				this.DocumentDocumentId = Guid.NewGuid().ToString();
			}
			// True when the insert-or-replace reports at least one affected row.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;

			return result;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			// The row is matched on DocumentDocumentId; the result is true when any row was
			// deleted.
			var result = await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;

			return result;
		}
	}
}
