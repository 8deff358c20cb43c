using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row type for the Measure table, mapped by sqlite-net through the Column and PrimaryKey
	/// attributes. Members marked Ignore are never stored. Every constructor runs Clear first, so
	/// any field not set afterwards starts from the defaults chosen there.
	/// </summary>
	public class BaseMeasure : IPersistable
	{
		public BaseMeasure()
		{
			Clear();
		}
	
		
		/// <summary>
		/// Only the key is set here and nothing is read from the database. All other columns keep
		/// their Clear defaults until Read or Initialize fills them.
		/// </summary>
		public BaseMeasure(string primaryKey)
		{
			Clear();
			this.MeasureId = primaryKey;
		}
		
		public BaseMeasure(Measure measure)
		{	
			Clear();
			// A null measure is accepted, because Initialize substitutes a new Measure for it.
			Initialize(measure);
		}


		/// <summary>
		/// Primary Key of the Measure. 
        /// 
		/// Used to access the MeasureId via
		/// the IPersistable Interface
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return MeasureId;
			}
		}


		/// <summary>
		/// Name-agnostic accessor for the Primary Key
		/// of the Measure. 
        /// 
		/// Used to access the Id via the
		/// IPersistable Interface
		/// </summary>
		[Ignore]
		public virtual string Id
		{
			get
			{
				return MeasureId;
			}
		}
		
		/// <summary>
		///The MeasureID is the primary key for this table.
		///<para>column:measure_id</para>
		/// </summary>
		[PrimaryKey]
		[Column("measure_id")]public virtual string MeasureId
		{ get; set; } 
		
		
		
		/// <summary>
		///References Appointment. The appointment to which this measure belongs.
		///<para>column:appointment_id</para>
		/// </summary>
		[Column("appointment_id")]public virtual string AppointmentId
		{ get; set; } 
		
		
		
		/// <summary>
		///References PresentationSlide. The slide being measured
		///<para>column:slide_id</para>
		/// </summary>
		[Column("slide_id")]public virtual string SlideId
		{ get; set; } 
		
		/// <summary>
		/// Lookup value for SENTIMENT
		///<para>column:sentiment_cd</para>
		/// </summary>
		[Column("sentiment_cd")]
		public virtual string SentimentCd
		{ get; set; }
		
		
		
		/// <summary>
		///Flag indicating whether the user bookmarked this measure
		///<para>column:bookmarked_ind</para>
		/// </summary>
		[Column("bookmarked_ind")]public virtual bool? IsBookmarked
		{ get; set; } 
		
		
		
		/// <summary>
		///Flag indicating whether the user explicitly identified the measure as being limited access or not-limited access
		///<para>column:offline_ind</para>
		/// </summary>
		[Column("offline_ind")]public virtual bool? IsOffline
		{ get; set; } 
		
		
		
		/// <summary>
		///Duration (in seconds) of the measure
		///<para>column:duration</para>
		/// </summary>
		[Column("duration")]public virtual int? Duration
		{ get; set; } 
		
		
		
		/// <summary>
		///Timestamp of measure start
		///<para>column:start_dt_tm</para>
		/// </summary>
		[Column("start_dt_tm")]public virtual DateTime? StartDtTm
		{ get; set; } 
		
		
		
		/// <summary>
		///Timestamp of measure end
		///<para>column:end_dt_tm</para>
		/// </summary>
		[Column("end_dt_tm")]public virtual DateTime? EndDtTm
		{ get; set; } 
		
		
		
		/// <summary>
		///References Appointment_Presentation. The presentation governing the insights
		///<para>column:appointment_presentation_id</para>
		/// </summary>
		[Column("appointment_presentation_id")]public virtual string AppointmentPresentationId
		{ get; set; } 
		
		
		
		/// <summary>
		///References Appointment_Module. The module governing the insights
		///<para>column:appointment_module_id</para>
		/// </summary>
		[Column("appointment_module_id")]public virtual string AppointmentModuleId
		{ get; set; } 
		
		
		
		/// <summary>
		///References AppointmentSlide. The key that is used for providing back-end intelligence on the slide view
		///<para>column:appointment_slide_id</para>
		/// </summary>
		[Column("appointment_slide_id")]public virtual string AppointmentSlideId
		{ get; set; } 
		
		
		
		/// <summary>
		///Groups a set of measures into logically related measures for affilaited subsequent insights
		///<para>column:interaction_start_dt_tm</para>
		/// </summary>
		[Column("interaction_start_dt_tm")]public virtual DateTime? InteractionStartDtTm
		{ get; set; } 
		
		
		
		/// <summary>
		///Id for the module this measure was taken on
		///<para>column:module_id</para>
		/// </summary>
		[Column("module_id")]public virtual string ModuleId
		{ get; set; } 
		
		
		
		/// <summary>
		///Name of the module this measure was taken on
		///<para>column:module_name</para>
		/// </summary>
		[Column("module_name")]public virtual string ModuleName
		{ get; set; } 
		
		
		
		/// <summary>
		///Sequence of the module this measure was taken on
		///<para>column:module_sequence</para>
		/// </summary>
		[Column("module_sequence")]public virtual short? ModuleSequence
		{ get; set; } 
		
		
		
		/// <summary>
		///Thumbnail file, if any, of the module
		///<para>column:module_thumbnail_name</para>
		/// </summary>
		[Column("module_thumbnail_name")]public virtual string ModuleThumbnailName
		{ get; set; } 
		
		
		
		/// <summary>
		///Name of the slide this measure was taken on
		///<para>column:slide_name</para>
		/// </summary>
		[Column("slide_name")]public virtual string SlideName
		{ get; set; } 
		
		
		
		/// <summary>
		///Sequence of the slide this measure was taken on
		///<para>column:slide_sequence</para>
		/// </summary>
		[Column("slide_sequence")]public virtual short? SlideSequence
		{ get; set; } 
		
		
		
		/// <summary>
		///Thumbnail file, if any, of the slide
		///<para>column:slide_thumbnail_name</para>
		/// </summary>
		[Column("slide_thumbnail_name")]public virtual string SlideThumbnailName
		{ get; set; } 
		
		
		
		/// <summary>
		///Active indicator for the measure. 
        /// - 1 = Active, 0 = Inactive
		///<para>column:active_ind</para>
		/// </summary>
		[Column("active_ind")]public virtual bool IsActive
		{ get; set; } 
		
		
		
		/// <summary>
		///The server-based date/time this row was created
		///<para>column:created_dt_tm</para>
		/// </summary>
		[Column("created_dt_tm")]public virtual DateTime CreatedDtTm
		{ get; set; } 
	
        ///<summary>
        /// The readonly local datetime for 'created_dt_tm'
        /// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal
		{ get; set; }

		
		
		/// <summary>
		///User, subject to RBAC, who created this row
		///<para>column:created_id</para>
		/// </summary>
		[Column("created_id")]public virtual string CreatedId
		{ get; set; } 
		
		
		
		/// <summary>
		///The server-based date/time this row was most recently modified
		///<para>column:modified_dt_tm</para>
		/// </summary>
		[Column("modified_dt_tm")]public virtual DateTime? ModifiedDtTm
		{ get; set; } 
	
        ///<summary>
        /// The readonly local datetime for 'modified_dt_tm'
        /// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal
		{ get; set; }

		
		
		/// <summary>
		///User, subject to RBAC, who most recently modified this row
		///<para>column:modified_id</para>
		/// </summary>
		[Column("modified_id")]public virtual string ModifiedId
		{ get; set; } 
		
		
		
		/// <summary>
		///Interface-ignorable field used primarily for reference purposes
		///<para>column:row_hash</para>
		/// </summary>
		[Column("row_hash")]public virtual string RowHash
		{ get; set; } 
		
		
		
		/// <summary>
		///The application that generated the row_hash
		///<para>column:row_hash_provider_id</para>
		/// </summary>
		[Column("row_hash_provider_id")]public virtual string RowHashProviderId
		{ get; set; } 
		
		
		
		/// <summary>
		///Flags if the record is internally managed or outside entity
		///<para>column:system_defined_ind</para>
		/// </summary>
		[Column("system_defined_ind")]public virtual bool IsSystemDefined
		{ get; set; } 
		
		
		
		/// <summary>
		///flag that lets us know that the record has been modified and must be pushed to server
		///<para>column:dirty_ind</para>
		/// </summary>
		[Column("dirty_ind")]public virtual bool IsDirty
		{ get; set; } 
		
		
		/// <summary>
		/// Resets every stored column to its new-row default. AppointmentId, SlideId and CreatedId
		/// become the empty-GUID string rather than null. MeasureId stays null so that Save
		/// generates one. The Ignore local timestamps are not reset here.
		/// </summary>
		protected virtual void Clear()
		{
		
			// Measure
			MeasureId = null;
			AppointmentId = Guid.Empty.ToString();
			SlideId = Guid.Empty.ToString();
			SentimentCd = null;
			IsBookmarked = default(bool?);
			IsOffline = default(bool?);
			Duration = default(int?);
			StartDtTm = default(DateTime?);
			EndDtTm = default(DateTime?);
			AppointmentPresentationId = null;
			AppointmentModuleId = null;
			AppointmentSlideId = null;
			InteractionStartDtTm = default(DateTime?);
			ModuleId = null;
			ModuleName = null;
			ModuleSequence = default(short?);
			ModuleThumbnailName = null;
			SlideName = null;
			SlideSequence = default(short?);
			SlideThumbnailName = null;
			// New rows start out active.
			IsActive = true;
			// default(DateTime) is the marker Save checks for. Leaving it here is what lets Save
			// stamp the creation time on first save.
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;		
		}
		
		/// <summary>
		/// Used to populate the columns of the local row without
		/// an explicit database trip.
		/// </summary>
		/// <param name="measure"></param>
		public void Initialize(Measure measure)
		{
			// A null argument is replaced by a fresh Measure, so every column is overwritten with
			// that instance's values rather than left as it was.
			if (measure == null)
			{
				measure = new Measure();
			}
				
			// Copies every stored column, key included. CreatedDtTmLocal and ModifiedDtTmLocal are
			// not copied and keep whatever this instance already held.
			MeasureId = measure.MeasureId;
			AppointmentId = measure.AppointmentId;
			SlideId = measure.SlideId;
			SentimentCd = measure.SentimentCd;
			IsBookmarked = measure.IsBookmarked;
			IsOffline = measure.IsOffline;
			Duration = measure.Duration;
			StartDtTm = measure.StartDtTm;
			EndDtTm = measure.EndDtTm;
			AppointmentPresentationId = measure.AppointmentPresentationId;
			AppointmentModuleId = measure.AppointmentModuleId;
			AppointmentSlideId = measure.AppointmentSlideId;
			InteractionStartDtTm = measure.InteractionStartDtTm;
			ModuleId = measure.ModuleId;
			ModuleName = measure.ModuleName;
			ModuleSequence = measure.ModuleSequence;
			ModuleThumbnailName = measure.ModuleThumbnailName;
			SlideName = measure.SlideName;
			SlideSequence = measure.SlideSequence;
			SlideThumbnailName = measure.SlideThumbnailName;
			IsActive = measure.IsActive;
			CreatedDtTm = measure.CreatedDtTm;
			CreatedId = measure.CreatedId;
			ModifiedDtTm = measure.ModifiedDtTm;
			ModifiedId = measure.ModifiedId;
			RowHash = measure.RowHash;
			RowHashProviderId = measure.RowHashProviderId;
			IsSystemDefined = measure.IsSystemDefined;
			IsDirty = measure.IsDirty;		
		}


		/// <summary>
		/// Utilizes the database specified in order to
		/// populate this instance of Measure.
		/// 
		/// Will pull all available fields down into the instance
		/// </summary>
		/// <param name="coreDatabase">The database from which Measure is read</param>
		public virtual async Task Read(string measureId, ICoreDatabase coreDatabase)
		{
			// A null database falls back to the DBManager default. Save and Delete follow the same
			// rule.
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// measureId is bound through the ? placeholder rather than spliced into the SQL.
			// Because measure_id is the primary key, at most one row comes back.
			List<Measure> list =  await coreDatabase.AsyncConnection.QueryAsync<Measure>("Select * from Measure m where m.measure_id = ?", measureId);

			// When no row matches, the instance is left unchanged and nothing signals the miss. A
			// key set before the call also stays as it was.
			if (list != null && list.Count > 0)
			{
				this.Initialize(list.FirstOrDefault());
			}
		}
		
		
		/// <summary>
		/// Inserts this instance of Measure into the database.
		/// </summary>
		/// <param name="coreDatabase">The database in which Measure is created</param>
		public async Task<bool> Create(ICoreDatabase coreDatabase)            
		{
			// Create and Update both go through Save, which uses insert-or-replace. Creating over
			// an existing key replaces that row, and updating a key with no stored row inserts it.
			return await Save(coreDatabase);
        }


		/// <summary>
		/// Updates a particular instance of Measure in the database.
		/// </summary>
		/// <param name="coreDatabase">The database in which Measure is updated</param>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}


		/// <summary>
		/// Saves the specified instance of Measure into the database.
		/// Utilized primarily by Synchronization API's
		/// </summary>
		/// <param name="coreDatabase">The database in which Measure is saved</param>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{        
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// Audit fields are filled only when absent. Values already present, including ones
			// copied from another row, are kept, so ModifiedDtTm is not refreshed when it already
			// holds a value.
			if (CreatedDtTm == default(DateTime)) 
			{
				CreatedDtTm = DateTime.UtcNow;
			}
			if (CreatedId == null) 
			{
				CreatedId = Guid.Empty.ToString();
			}
			if (!ModifiedDtTm.HasValue) 
			{
				ModifiedDtTm = DateTime.UtcNow;
			}
			if (ModifiedId == null) 
			{
				ModifiedId = Guid.Empty.ToString();
			}
			
			// Null, empty, or the empty-GUID string all count as having no key yet. The new key is
			// written back to this instance, so after Save the caller can read it from MeasureId
			// or Id.
			if (string.IsNullOrEmpty(this.MeasureId) || this.MeasureId == Guid.Empty.ToString())
			{
				this.MeasureId = Guid.NewGuid().ToString();
			}
			
			// InsertOrReplaceAsync returns the number of rows written, and any positive count
			// reports success. The replace rewrites the whole row by primary key, so columns still
			// at their defaults overwrite stored values.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
			
		}


		/// <summary>
		/// Removes this instance of Measure from the database.
		/// </summary>
		/// <param name="coreDatabase">The database from which Measure is deleted</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
            if (coreDatabase == null)
            {
			    coreDatabase = DBManager.GetDefaultDatabase();
            }
			// DeleteAsync matches on the primary key only and returns the number of rows removed.
			// A key with no stored row yields false rather than an exception.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
	}
}
