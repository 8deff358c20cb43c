/*
 * Persistable model for one attestation statement row, mapped to SQLite columns through sqlite-net
 * attributes. Constructors call Clear for defaults, then may set the key or copy another instance
 * through Initialize. Read fetches a row by key into this object. Create and Update both run Save,
 * which completes audit fields and the key before an insert-or-replace. Delete removes the row
 * with this object's key. A null database argument falls back to DBManager.GetDefaultDatabase() in
 * Read, Save and Delete.
 */
using System;
using System.Linq;

using Core.Mobile.Common;

using SQLite;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
	public class BaseAttestationStatement : IPersistable
	{

		public BaseAttestationStatement()
		{
			Clear();
		}

		/// <summary>
		/// Only the key is assigned; the statement text and flags keep their Clear defaults until
		/// Read fills them.
		/// </summary>
		public BaseAttestationStatement( string primaryKey )
		{
			Clear();
			this.AttestationStatementId = primaryKey;
		}

		public BaseAttestationStatement( AttestationStatement attestationStatement )
		{
			Clear();
			Initialize( attestationStatement );
		}

		/// <summary>
		/// Both aliases are marked [Ignore], so they are not columns; they return
		/// AttestationStatementId.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return AttestationStatementId;
			}
		}
		[Ignore]
		public virtual string Id
		{
			get
			{
				return AttestationStatementId;
			}
		}
		/// <summary>
		/// The primary key sqlite-net uses to decide between replace and insert, and to find the
		/// row to delete.
		/// </summary>
		[PrimaryKey]
		[Column("attestation_statement_id")]
		public virtual string AttestationStatementId { get; set; }
		[Column("entity_type_cd")]
		public virtual string EntityTypeCd { get; set; }
		[Column("entity_id")]
		public virtual string EntityId { get; set; }
		[Column("attestation_statement_type_cd")]
		public virtual string AttestationStatementTypeCd { get; set; }
		[Column("title")]
		public virtual string Title { get; set; }
		[Column("statement")]
		public virtual string Statement { get; set; }
		[Column("acknowledgement_required_ind")]
		public virtual bool IsAcknowledgementRequired { get; set; }
		[Column("signature_required_ind")]
		public virtual bool IsSignatureRequired { get; set; }
		[Column("owner_id")]
		public virtual string OwnerId { get; set; }
		[Column("active_ind")]
		public virtual bool IsActive { get; set; }
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm { get; set; }
		/// <summary>
		/// Unmapped and left alone by Clear and Initialize, so its value comes only from callers.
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
		[Column("row_hash")]
		public virtual string RowHash { get; set; }
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId { get; set; }
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined { get; set; }
		[Column("dirty_ind")]
		public virtual bool IsDirty { get; set; }

		/// <summary>
		/// Unlike the id fields of the appointment model, the entity references and owner start as
		/// null here, while CreatedId starts as the empty-GUID string. Both requirement flags start
		/// false and IsActive starts true. CreatedDtTm at default(DateTime) tells Save to stamp it.
		/// </summary>
		protected virtual void Clear()
		{
			this.AttestationStatementId = null;
			this.EntityTypeCd = null;
			this.EntityId = null;
			this.AttestationStatementTypeCd = null;
			this.Title = null;
			this.Statement = null;
			this.IsAcknowledgementRequired = false;
			this.IsSignatureRequired = false;
			this.OwnerId = null;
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
		/// A null argument is swapped for a new AttestationStatement so the copy does not throw.
		/// All mapped fields are copied one by one, but the Local timestamps are not.
		/// </summary>
		public void Initialize( AttestationStatement attestationStatement )
		{
			if( attestationStatement == null )
				attestationStatement = new AttestationStatement();
			this.AttestationStatementId = attestationStatement.AttestationStatementId;
			this.EntityTypeCd = attestationStatement.EntityTypeCd;
			this.EntityId = attestationStatement.EntityId;
			this.AttestationStatementTypeCd = attestationStatement.AttestationStatementTypeCd;
			this.Title = attestationStatement.Title;
			this.Statement = attestationStatement.Statement;
			this.IsAcknowledgementRequired = attestationStatement.IsAcknowledgementRequired;
			this.IsSignatureRequired = attestationStatement.IsSignatureRequired;
			this.OwnerId = attestationStatement.OwnerId;
			this.IsActive = attestationStatement.IsActive;
			this.CreatedDtTm = attestationStatement.CreatedDtTm;
			this.CreatedId = attestationStatement.CreatedId;
			this.ModifiedDtTm = attestationStatement.ModifiedDtTm;
			this.ModifiedId = attestationStatement.ModifiedId;
			this.RowHash = attestationStatement.RowHash;
			this.RowHashProviderId = attestationStatement.RowHashProviderId;
			this.IsSystemDefined = attestationStatement.IsSystemDefined;
			this.IsDirty = attestationStatement.IsDirty;
		}

		public virtual async Task Read( string attestationStatementId, ICoreDatabase coreDatabase )
		{
			if( coreDatabase == null )
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The key is bound as a parameter; at most the first matching row is used.
			var retVal = await coreDatabase.AsyncConnection.QueryAsync<AttestationStatement>("Select * from AttestationStatement ast where ast.attestation_statement_id = ?", new object[]{ attestationStatementId });
			// An empty result leaves this object as it was rather than clearing it.
			if( retVal != null && retVal.Count > 0 )
			{
				Initialize( retVal.FirstOrDefault() );
			}
		}

		/// <summary>
		/// Create and Update share Save, so either one inserts a new row or replaces an existing
		/// one depending only on the key.
		/// </summary>
		public async Task<bool> Create( ICoreDatabase coreDatabase )
		{
			return await Save( coreDatabase );
		}

		public async Task<bool> Update( ICoreDatabase coreDatabase )
		{
			return await Save( coreDatabase );
		}

		/// <summary>
		/// Audit values are filled only when missing. For example, an object with CreatedId null
		/// and ModifiedId null gets the empty-GUID string for both, while existing values are kept.
		/// ModifiedDtTm is stamped only when it is null, so repeated saves do not refresh it.
		/// </summary>
		public virtual async Task<bool> Save( ICoreDatabase coreDatabase )
		{
			if( coreDatabase == null )
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			if( this.CreatedDtTm == default( System.DateTime ) )
				this.CreatedDtTm = DateTime.UtcNow;
			if( this.CreatedId == null )
				this.CreatedId = Guid.Empty.ToString();
			if( this.ModifiedDtTm == null )
				this.ModifiedDtTm = DateTime.UtcNow;
			if( this.ModifiedId == null )
				this.ModifiedId = Guid.Empty.ToString();

			// A key that is null, empty or the all-zero GUID gets a new GUID, which is written
			// back to this object before the insert.
			if( string.IsNullOrEmpty( this.AttestationStatementId ) || this.AttestationStatementId == Guid.Empty.ToString() )
				this.AttestationStatementId = Guid.NewGuid().ToString();

			// Success means at least one row was affected by the insert-or-replace.
			var numInserted = await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);
			return numInserted > 0;
		}

		/// <summary>
		/// Returns false when no row carried this object's key.
		/// </summary>
		public async Task<bool> Delete( ICoreDatabase coreDatabase )
		{
			if( coreDatabase == null )
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			var numDeleted = await coreDatabase.AsyncConnection.DeleteAsync(this);
			return ( numDeleted != 0 );
		}
	}
}
