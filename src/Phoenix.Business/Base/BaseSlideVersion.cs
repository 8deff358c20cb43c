/*
 * Maps one row of the local SQLite SlideVersion table onto a persistable object and pairs it with
 * a manager for list-level reads and writes. Every constructor runs Clear first. The key overload
 * then sets only SlideVersionId, and the copy overload runs Initialize. Read loads a row by key
 * through the same Initialize path. Create and Update both end in Save, which fills missing audit
 * fields and the key before one insert-or-replace. Each method that takes a database uses
 * DBManager's default database when given null, and BaseSlideVersionManager forwards its list
 * operations to BaseEntityManager's generic helpers typed to SlideVersion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	#region SlideVersion

	public class BaseSlideVersion : IPersistable 
	{
		#region Constructors

		///<summary>
		/// Default constructor
		///</summary>
		public BaseSlideVersion() 
		{
			Clear();
		}

		///<summary>
		/// Constructor with parameters
		///</summary>
		public BaseSlideVersion(string primaryKey)
		{
			Clear();
			SlideVersionId = primaryKey;
		}

		public BaseSlideVersion(SlideVersion slideVersion)
		{
			Clear();
			Initialize(slideVersion);
		}

		#endregion Constructors

		#region PrimaryKey

		/// <summary>
		/// [Ignore] keeps this property out of the table mapping, as it does for Id and the two
		/// Local timestamps, so none of them is read from or written to a column.
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey { get {return SlideVersionId;} }

		#endregion PrimaryKey

		#region PubProperties

		[Ignore]
		public virtual string Id { get {return SlideVersionId;} }
		/// <summary>
		/// SlideVersionId is the table's primary key, and InsertOrReplaceAsync and DeleteAsync find
		/// the row through it, so it must hold the stored key before Delete is called.
		/// </summary>
		[PrimaryKey]
		[Column("slide_version_id")]
		public virtual string SlideVersionId{ get; set; } 
		[Column("change_set_id")]
		public virtual string ChangeSetId{ get; set; } 
		[Column("slide_id")]
		public virtual string SlideId{ get; set; } 
		[Column("originating_slide_version_id")]
		public virtual string OriginatingSlideVersionId{ get; set; } 
		[Column("module_id")]
		public virtual string ModuleId{ get; set; } 
		[Column("name")]
		public virtual string Name{ get; set; } 
		[Column("sequence")]
		public virtual short? Sequence{ get; set; } 
		[Column("media_type_cd")]
		public virtual string MediaTypeCd{ get; set; } 
		[Column("thumbnail_document_id")]
		public virtual string ThumbnailDocumentId{ get; set; } 
		[Column("slide_resource_id")]
		public virtual string SlideResourceId{ get; set; } 
		[Column("bookmark_name")]
		public virtual string BookmarkName{ get; set; } 
		[Column("featured_ind")]
		public virtual bool? IsFeatured{ get; set; } 
		[Column("hidden_ind")]
		public virtual bool? IsHidden{ get; set; } 
		[Column("custom_ind")]
		public virtual bool? IsCustom{ get; set; } 
		[Column("active_ind")]
		public virtual bool IsActive{ get; set; } 
		[Column("created_dt_tm")]
		public virtual DateTime CreatedDtTm{ get; set; } 
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal { get; set; }	
		[Column("created_id")]
		public virtual string CreatedId{ get; set; } 
		[Column("modified_dt_tm")]
		public virtual DateTime? ModifiedDtTm{ get; set; } 
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal { get; set; }	
		[Column("modified_id")]
		public virtual string ModifiedId{ get; set; } 
		[Column("row_hash")]
		public virtual string RowHash{ get; set; } 
		[Column("row_hash_provider_id")]
		public virtual string RowHashProviderId{ get; set; } 
		[Column("system_defined_ind")]
		public virtual bool IsSystemDefined{ get; set; } 
		[Column("dirty_ind")]
		public virtual bool IsDirty{ get; set; } 

		#endregion PubProperties

		#region Methods

		/// <summary>
		/// Four ids (ChangeSetId, SlideId, ModuleId and CreatedId) start as the empty-GUID string
		/// rather than null, and IsActive starts true. Everything else takes its type default.
		/// Because SlideVersionId is left null here, a later Save generates a fresh key.
		/// </summary>
		protected virtual void Clear()
		{


			SlideVersionId = default(string);
			ChangeSetId = System.Guid.Empty.ToString();
			SlideId = System.Guid.Empty.ToString();
			OriginatingSlideVersionId = default(string);
			ModuleId = System.Guid.Empty.ToString();
			Name = default(string);
			Sequence = default(short?);
			MediaTypeCd = default(string);
			ThumbnailDocumentId = default(string);
			SlideResourceId = default(string);
			BookmarkName = default(string);
			IsFeatured = default(bool?);
			IsHidden = default(bool?);
			IsCustom = default(bool?);
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = System.Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = default(string);
			RowHash = default(string);
			RowHashProviderId = default(string);
			IsSystemDefined = false;
			IsDirty = false;
		}

		/// <summary>
		/// Copies every mapped column one by one from the given SlideVersion; the Local timestamps
		/// are not copied. A null argument is replaced by a new SlideVersion, so the fields take
		/// whatever that constructor sets instead of keeping their current values.
		/// </summary>
		public void Initialize(SlideVersion slideVersion)
		{
			if (slideVersion == null) { slideVersion = new SlideVersion(); }

			SlideVersionId = slideVersion.SlideVersionId;
			ChangeSetId = slideVersion.ChangeSetId;
			SlideId = slideVersion.SlideId;
			OriginatingSlideVersionId = slideVersion.OriginatingSlideVersionId;
			ModuleId = slideVersion.ModuleId;
			Name = slideVersion.Name;
			Sequence = slideVersion.Sequence;
			MediaTypeCd = slideVersion.MediaTypeCd;
			ThumbnailDocumentId = slideVersion.ThumbnailDocumentId;
			SlideResourceId = slideVersion.SlideResourceId;
			BookmarkName = slideVersion.BookmarkName;
			IsFeatured = slideVersion.IsFeatured;
			IsHidden = slideVersion.IsHidden;
			IsCustom = slideVersion.IsCustom;
			IsActive = slideVersion.IsActive;
			CreatedDtTm = slideVersion.CreatedDtTm;
			CreatedId = slideVersion.CreatedId;
			ModifiedDtTm = slideVersion.ModifiedDtTm;
			ModifiedId = slideVersion.ModifiedId;
			RowHash = slideVersion.RowHash;
			RowHashProviderId = slideVersion.RowHashProviderId;
			IsSystemDefined = slideVersion.IsSystemDefined;
			IsDirty = slideVersion.IsDirty;
		}

		/// <summary>
		/// The key is bound to the ? placeholder rather than concatenated into the SQL. When no row
		/// matches, the object keeps its current values and no error is raised, so a miss can only
		/// be detected by inspecting the fields afterwards.
		/// </summary>
		public virtual async Task Read(string slideVersionId, ICoreDatabase coreDatabase )
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			var entities = await coreDatabase
				.AsyncConnection
				.QueryAsync<SlideVersion>("Select * from SlideVersion sv where sv.slide_version_id = ?", slideVersionId);
			
			if (entities != null && entities.Count > 0) 
			{
				// Matching on the primary key gives at most one row, and that row is copied in.
				Initialize(entities.FirstOrDefault());
			}

		}

		/// <summary>
		/// Create and Update are identical because Save uses insert-or-replace: a row with the same
		/// key is overwritten, and otherwise a new row is added.
		/// </summary>
		public async Task<bool> Create( ICoreDatabase coreDatabase )
		{
			return await Save(coreDatabase);
		}

		public async Task<bool> Update( ICoreDatabase coreDatabase )
		{
			return await Save(coreDatabase);
		}

		public virtual async Task<bool> Save( ICoreDatabase coreDatabase )
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Audit fields are filled only when missing. A default CreatedDtTm becomes the current
			// UTC time, and an already set ModifiedDtTm is kept rather than refreshed, so a
			// re-saved object keeps its earlier modified time unless the caller changes it.
			if (CreatedDtTm == default(DateTime))
			{
				CreatedDtTm = DateTime.UtcNow;
			}

			if (CreatedId == null)
			{
				CreatedId = System.Guid.Empty.ToString();
			}

			if (!ModifiedDtTm.HasValue)
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if (ModifiedId == null)
			{
				ModifiedId = System.Guid.Empty.ToString();
			}

			// Null, empty and the empty-GUID string all count as "no key". For example, a freshly
			// constructed object has a null key after Clear, so it gets a new GUID here, and that
			// GUID stays on the object after the insert.
			if (string.IsNullOrEmpty(SlideVersionId) || SlideVersionId == System.Guid.Empty.ToString())
				SlideVersionId = Guid.NewGuid().ToString();

			// Returns true when at least one row was inserted or replaced.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null) 
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Deletes by primary key and returns false when no stored row had that key.
			return (await coreDatabase.AsyncConnection.DeleteAsync(this)) != 0;
		}

		#endregion Methods
	}

	#endregion SlideVersion

	#region BaseSlideVersionManager

	public class BaseSlideVersionManager : BaseEntityManager
	{
		/// <summary>
		/// Unfiltered query over the whole table, used only by the parameterless ReadAll.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'SlideVersion' ";

		#region Create

		public async Task<bool> CreateAll(List<SlideVersion> entities, CoreDatabase coreDatabase)
		{
			return await CreateAll<SlideVersion>(entities, coreDatabase);

		}

		#endregion Create

		#region Update

		public async Task<bool> UpdateAll(List<SlideVersion> entities, CoreDatabase coreDatabase)
		{
			return await UpdateAll<SlideVersion>(entities, coreDatabase);
		}

		#endregion Update

		#region Read

		public async Task<List<SlideVersion>> ReadAll()
		{
			return await ReadAll<SlideVersion>(DEFAULT_READ_QUERY);
		}

    	public async Task<List<SlideVersion>> ReadAll(string query)
		{
			return await ReadAll<SlideVersion>(query);
		}

		public async Task<List<SlideVersion>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<SlideVersion>(query, coreDatabase);
		}

		/// <summary>
		/// Runs a typed table query built by the caller directly, without going through the base
		/// class helpers.
		/// </summary>
		public async Task<List<SlideVersion>> ReadAll(AsyncTableQuery<SlideVersion> query)
		{
			return await query.ToListAsync();
		}

		#endregion Read
	}

	#endregion BaseSlideVersionManager
}
