/*
 * Maps one row of the SQLite Document table to a mutable object and stores it through an
 * ICoreDatabase's async connection. Every constructor runs Clear first, then may set the key or
 * copy a Document through Initialize. Read loads a row by key through Initialize. Save fills audit
 * fields and a missing key before an insert-or-replace, so Create and Update behave the same. Each
 * data method falls back to DBManager's default database when passed null.
 */
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System;

namespace Core.Mobile.Business
{
	public class BaseDocument :  IPersistable
	{
		public BaseDocument()
		{
			this.Clear();
		}

		/// <summary>
		/// Only the key is set; the other fields keep Clear's defaults, so a later Save replaces
		/// any stored row with this key by a row holding those defaults.
		/// </summary>
		public BaseDocument(string primaryKey)
		{
			this.Clear();
			this.DocumentId = primaryKey;
		}

		public BaseDocument(Document document)
		{
			this.Clear();
			this.Initialize(document);
		}

		/// <summary>
		/// Both key accessors carry Ignore so the mapper does not treat them as columns; each
		/// returns DocumentId unchanged.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return this.DocumentId;
			}
		}
		[Ignore]
		public virtual string Id
		{
			get
			{
				return this.DocumentId;
			}
		}
		[PrimaryKey]
		[Column("document_id")]
		public virtual string DocumentId { get; set; }
		[Column("document_type_cd")]
		public virtual string DocumentTypeCd { get; set; }
		[Column("content_type_cd")]
		public virtual string ContentTypeCd { get; set; }
		[Column("name")]
		public virtual string Name { get; set; }
		[Column("path")]
		public virtual string Path { get; set; }
		[Column("size")]
		public virtual long? Size { get; set; }
		[Column("hash_value")]
		public virtual string HashValue { get; set; }
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// Marked Ignore, so it is not stored; nothing in this class reads or writes it.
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
		[Column("tag")]
		public virtual string Tag { get; set; }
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
			this.DocumentId = null;
			this.DocumentTypeCd = null;
			this.ContentTypeCd = null;
			this.Name = null;
			this.Path = null;
			this.Size = null;
			this.HashValue = null;
			this.IsActive = true;
			// new DateTime() equals DateTime.MinValue, the marker Save checks before stamping the
			// creation time.
			this.CreatedDtTm = new DateTime();
			this.CreatedId = Guid.Empty.ToString();
			this.ModifiedDtTm = null;
			this.ModifiedId = null;
			this.Tag = null;
			this.RowHash = null;
			this.RowHashProviderId = null;
			this.IsSystemDefined = false;
			this.IsDirty = false;
		}

		public void Initialize(Document document)
		{
			// A null source becomes a fresh Document, so every field is overwritten with whatever
			// a new Document holds.
			if (document == null)
			{
				document = new Document();
			}

			this.DocumentId = document.DocumentId;
			this.DocumentTypeCd = document.DocumentTypeCd;
			this.ContentTypeCd = document.ContentTypeCd;
			this.Name = document.Name;
			this.Path = document.Path;
			this.Size = document.Size;
			this.HashValue = document.HashValue;
			this.IsActive = document.IsActive;
			this.CreatedDtTm = document.CreatedDtTm;
			this.CreatedId = document.CreatedId;
			this.ModifiedDtTm = document.ModifiedDtTm;
			this.ModifiedId = document.ModifiedId;
			this.Tag = document.Tag;
			this.RowHash = document.RowHash;
			this.RowHashProviderId = document.RowHashProviderId;
			this.IsSystemDefined = document.IsSystemDefined;
			this.IsDirty = document.IsDirty;
		}

		public virtual async Task Read(string documentId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			var list = await coreDatabase.AsyncConnection.QueryAsync<Document>("Select * from Document d where d.document_id = ?", documentId);
			// When no row matches, this object keeps its current values and the caller gets no
			// sign of the miss.
			if (list != null && list.Count > 0)
			{
				this.Initialize(list.FirstOrDefault());
			}
		}

		/// <summary>
		/// Create and Update both go to Save; insert-or-replace does not tell a new row from an
		/// existing one.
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
            // Timestamps are UTC. Only a MinValue creation time is replaced, so a value copied
            // from a stored row survives a later save.
            if (this.CreatedDtTm == DateTime.MinValue)
			{
				this.CreatedDtTm = DateTime.UtcNow;
			}
            if (this.CreatedId == null)
			{
				this.CreatedId = Guid.Empty.ToString();
			}
			// A ModifiedDtTm that is already set is kept; only a null one is stamped.
			if (this.ModifiedDtTm == null)
			{
				this.ModifiedDtTm = DateTime.UtcNow;
			}
			if (this.ModifiedId == null)
			{
				this.ModifiedId = Guid.Empty.ToString();
			}
			// A null, empty or empty-GUID key gets a fresh GUID that stays on this object. A
			// cleared object saved twice therefore writes one row, and the second save replaces
			// it.
			if (string.IsNullOrEmpty(this.DocumentId) || this.DocumentId == Guid.Empty.ToString())
			{
				this.DocumentId = Guid.NewGuid().ToString();
			}
			// True when the connection reports at least one affected row.
			var result = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;

			return result;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			// DeleteAsync finds the row by the PrimaryKey-attributed DocumentId; the result is
			// true when any row was removed.
			var result = await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;

			return result;
		}
	}
}
