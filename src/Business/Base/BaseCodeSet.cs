/*  Import Packages */ 
using System; 
using System.Threading.Tasks; 
using System.Linq; 
using Core.Mobile.Common; 
using SQLite;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the CodeSet table, mapped through SQLite attributes. Unlike the client tables it has
	/// name and description columns and no dirty_ind column.
	/// </summary>
	public class BaseCodeSet : IPersistable
	{ 
		public BaseCodeSet()
		{ 
			// Clear is virtual, so an override in a subclass runs before that subclass's
			// constructor body.
			Clear(); 
		} 
 
		public BaseCodeSet(string primaryKey) 
		{ 
			Clear(); 
			// Assigned after Clear, because Clear sets the key back to null.
			CodeSetId = primaryKey; 
		} 
		
		public BaseCodeSet(CodeSet codeSet)
		{
			Clear();
			Initialize(codeSet);
		}
		
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return CodeSetId;
			}
		}
		
		/// <summary>  
		/// Alias for the primary key property CodeSetId
		/// </summary>
		[Ignore] 
		public virtual string Id 
		{
			get
			{
				return CodeSetId;
			}
		}

		/// <summary>
		/// Gets or sets code_set_id.
		/// </summary>
 		[PrimaryKey]
 		[Column("code_set_id")] 
		public virtual string CodeSetId  { get; set; }

		/// <summary>
		/// Gets or sets name.
		/// </summary>
 		[Column("name")] 
		public virtual string Name  { get; set; }

		/// <summary>
		/// Gets or sets description.
		/// </summary>
 		[Column("description")] 
		public virtual string Description  { get; set; }

		/// <summary>
		/// Gets or sets active_ind.
		/// </summary>
 		[Column("active_ind")] 
		public virtual bool IsActive  { get; set; }

		/// <summary>
		/// Gets or sets created_dt_tm.
		/// </summary>
 		[Column("created_dt_tm")] 
		public virtual DateTime CreatedDtTm  { get; set; }

		/// <summary>
		/// Alias for database column created_dt_tm which is in local (device) datetime
		/// </summary>
		[Ignore] 
		public virtual DateTime? CreatedDtTmLocal { get; set; }

		/// <summary>
		/// Gets or sets created_id.
		/// </summary>
 		[Column("created_id")] 
		public virtual string CreatedId  { get; set; }

		/// <summary>
		/// Gets or sets modified_dt_tm.
		/// </summary>
 		[Column("modified_dt_tm")] 
		public virtual DateTime? ModifiedDtTm  { get; set; }

		/// <summary>
		/// Alias for database column modified_dt_tm which is in local (device) datetime
		/// </summary>
		[Ignore] 
		public virtual DateTime? ModifiedDtTmLocal { get; set; }

		/// <summary>
		/// Gets or sets modified_id.
		/// </summary>
 		[Column("modified_id")] 
		public virtual string ModifiedId  { get; set; }

		/// <summary>
		/// Gets or sets row_hash.
		/// </summary>
 		[Column("row_hash")] 
		public virtual string RowHash  { get; set; }

		/// <summary>
		/// Gets or sets row_hash_provider_id.
		/// </summary>
 		[Column("row_hash_provider_id")] 
		public virtual string RowHashProviderId  { get; set; }

		/// <summary>
		/// Gets or sets system_defined_ind.
		/// </summary>
 		[Column("system_defined_ind")] 
		public virtual bool IsSystemDefined  { get; set; }

 
		/// <summary>
		///	Sets properties to a default value.
		/// </summary>
		protected virtual void Clear()
		{ 
			CodeSetId = default(string);
			// Name and Description default to null.
			Name = default(string);
			Description = default(string);
			IsActive = true;
			CreatedDtTm = default(DateTime);
			// CreatedId defaults to the empty Guid string, while ModifiedId is left null for Save
			// to fill in.
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = default(string);
			RowHash = default(string);
			RowHashProviderId = default(string);
			IsSystemDefined = false;
		} 

		/// <summary>
		///	Initializes the properties of this class given a type CodeSet.
		/// </summary>
		public void Initialize(CodeSet codeSet)
		{
			// With a null argument, the values of a new CodeSet are copied instead of an exception
			// being thrown.
			if (codeSet == null) { codeSet = new CodeSet(); }

			CodeSetId = codeSet.CodeSetId;
			Name = codeSet.Name;
			Description = codeSet.Description;
			IsActive = codeSet.IsActive;
			CreatedDtTm = codeSet.CreatedDtTm;
			CreatedId = codeSet.CreatedId;
			ModifiedDtTm = codeSet.ModifiedDtTm;
			ModifiedId = codeSet.ModifiedId;
			RowHash = codeSet.RowHash;
			RowHashProviderId = codeSet.RowHashProviderId;
			IsSystemDefined = codeSet.IsSystemDefined;
		}

		/// <summary>
		///	Reads a single CodeSet from the database. 
		/// </summary>
		public virtual async Task Read(string codeSetId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			var result = await coreDatabase.AsyncConnection.QueryAsync<CodeSet>("Select * from CodeSet cs where cs.code_set_id = ?", codeSetId);

			// With no matching row, the existing values are left untouched.
			if (result != null && result.Count > 0)
			{
				Initialize(result.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates this CodeSet to the database.
		/// </summary>
		public async Task<bool> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update share Save, so both insert a new row or replace the one with the
			// same key.
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Updates this CodeSet to the database.
		/// </summary>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await this.Save(coreDatabase);
		}

		/// <summary>
		/// Lets Save a CodeSet
		/// </summary>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			// CreatedDtTm is not nullable, so its default value means "not set yet". Only then is
			// it given the current UTC time.
			if (CreatedDtTm == default(DateTime)) { CreatedDtTm = DateTime.UtcNow; }
			if (CreatedId == null) { CreatedId = Guid.Empty.ToString(); }
			// ModifiedDtTm is only written when null, so a second save keeps the earlier value.
			if (ModifiedDtTm == null) { ModifiedDtTm = DateTime.UtcNow; }
			if (ModifiedId == null) { ModifiedId = Guid.Empty.ToString(); }
			// A null or empty key, or the empty Guid string, is replaced with a new Guid before
			// the row is written.
			if (string.IsNullOrEmpty(CodeSetId) || CodeSetId == Guid.Empty.ToString()) { CodeSetId = Guid.NewGuid().ToString(); }

			// InsertOrReplaceAsync replaces any row with this primary key. The result is true when
			// a row was written.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		} 

		/// <summary>
		///	Deletes this CodeSet from the database. 
		/// </summary>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) { coreDatabase = DBManager.GetDefaultDatabase(); }

			// DeleteAsync matches on the primary key. The result is false when nothing was
			// removed.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
	} 
} 
