using System;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{

	/// <summary>
	/// The base auto generated class for performing CRUD operations on 'Diagnosis' table in database.
	/// </summary>
	public class BaseDiagnosis : Core.Mobile.Common.IPersistable
	{
	
	
		/// <summary>
		/// Every constructor runs Clear first, so any property not set afterwards holds the default
		/// assigned there.
		/// </summary>
		public BaseDiagnosis()
		{
			Clear();
		}

		/// <summary>
		/// Only sets the key. Read must be called to load the row.
		/// </summary>
		public BaseDiagnosis(string primaryKey)
		{
			Clear();
			DiagnosisId = primaryKey;
		}

		public BaseDiagnosis(Diagnosis diagnosis)
		{
			Clear();
			Initialize(diagnosis);
		}

		#region Persistent Properties

			/// <summary>
			/// Alias of DiagnosisId. Ignore keeps SQLite from mapping an extra column for it.
			/// </summary>
			[Ignore]
			protected virtual string PrimaryKey { get{return DiagnosisId;} }

			[Ignore]
			public virtual string Id { get{return DiagnosisId;} }
			
			/// <summary>
			/// This maps to the 'diagnosis_id' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.PrimaryKey]
			[SQLite.Column("diagnosis_id")]
			public virtual string DiagnosisId { get; set; }

			/// <summary>
			/// This maps to the 'appointment_id' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("appointment_id")]
			public virtual string AppointmentId { get; set; }

			/// <summary>
			/// This maps to the 'diagnosis_cd' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("diagnosis_cd")]
			public virtual string DiagnosisCd { get; set; }

			/// <summary>
			/// This maps to the 'modified_dt_tm' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("modified_dt_tm")]
			public virtual DateTime? ModifiedDtTm { get; set; }

			/// <summary>
			/// Not persisted, and never set by Clear, Initialize or Save.
			/// </summary>
			[SQLite.Ignore]
			public virtual DateTime? ModifiedDtTmLocal { get; set; }

			/// <summary>
			/// This maps to the 'modified_id' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("modified_id")]
			public virtual string ModifiedId { get; set; }

			/// <summary>
			/// This maps to the 'active_ind' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("active_ind")]
			public virtual bool IsActive { get; set; }

			/// <summary>
			/// This maps to the 'created_dt_tm' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("created_dt_tm")]
			public virtual DateTime CreatedDtTm { get; set; }

			[SQLite.Ignore]
			public virtual DateTime? CreatedDtTmLocal { get; set; }

			/// <summary>
			/// This maps to the 'created_id' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("created_id")]
			public virtual string CreatedId { get; set; }

			/// <summary>
			/// This maps to the 'row_hash' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("row_hash")]
			public virtual string RowHash { get; set; }

			/// <summary>
			/// This maps to the 'row_hash_provider_id' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("row_hash_provider_id")]
			public virtual string RowHashProviderId { get; set; }

			/// <summary>
			/// This maps to the 'system_defined_ind' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("system_defined_ind")]
			public virtual bool IsSystemDefined { get; set; }

			/// <summary>
			/// This maps to the 'dirty_ind' column on the 'Diagnosis' table in the database.
			/// </summary>
			[SQLite.Column("dirty_ind")]
			public virtual bool IsDirty { get; set; }

		#endregion
		
		protected virtual void Clear()
		{
		    DiagnosisId = null;
		    // AppointmentId defaults to null, unlike CreatedId, which defaults to the all-zero
		    // Guid string.
		    AppointmentId = null;
		    DiagnosisCd = null;
		    ModifiedDtTm = null;
		    ModifiedId = null;
		    IsActive = true;
		    // Equal to DateTime.MinValue, the value Save replaces with the current UTC time.
		    CreatedDtTm = new DateTime();
		    CreatedId = Guid.Empty.ToString();
		    RowHash = null;
		    RowHashProviderId = null;
		    IsSystemDefined = false;
		    // IsDirty is a stored column. Nothing in this class sets it to true, and Save writes
		    // whatever value it holds.
		    IsDirty = false;
		}

		/// <summary>
		/// Copies every mapped field, including the key and IsDirty. A null argument copies a new
		/// Diagnosis instead.
		/// </summary>
		public void Initialize(Diagnosis diagnosis)

		{
		    if (diagnosis == null)	
		    {
		    	 	diagnosis = new Diagnosis();
		    }
		
		    DiagnosisId = diagnosis.DiagnosisId;
		    AppointmentId = diagnosis.AppointmentId;
		    DiagnosisCd = diagnosis.DiagnosisCd;
		    ModifiedDtTm = diagnosis.ModifiedDtTm;
		    ModifiedId = diagnosis.ModifiedId;
		    IsActive = diagnosis.IsActive;
		    CreatedDtTm = diagnosis.CreatedDtTm;
		    CreatedId = diagnosis.CreatedId;
		    RowHash = diagnosis.RowHash;
		    RowHashProviderId = diagnosis.RowHashProviderId;
		    IsSystemDefined = diagnosis.IsSystemDefined;
		    IsDirty = diagnosis.IsDirty;
		}

		/// <summary>
		/// Reads the single record from 'Diagnosis' table using the given primary key
		/// into this instance.
		/// </summary>
		
		public virtual async Task Read(string diagnosisId, ICoreDatabase coreDatabase)
		{
			 if (coreDatabase == null)
			 {
			 	coreDatabase = DBManager.GetDefaultDatabase();
			 } 

			 var diagnosis = await coreDatabase.AsyncConnection.QueryAsync<Diagnosis>(
				"Select * from Diagnosis d where d.diagnosis_id = ?",
				diagnosisId);

			// With no matching row, the instance keeps its current values.
			if (diagnosis != null && diagnosis.Count > 0) 
			{
				Initialize(diagnosis.FirstOrDefault());
			}
		}

		/// <summary>
		/// Same as Update, because Save inserts or replaces by DiagnosisId.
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

			if(CreatedDtTm == DateTime.MinValue)
			    CreatedDtTm = DateTime.UtcNow;

			if(CreatedId == null)
			    CreatedId = Guid.Empty.ToString();
			
		
			
			
			// Stamped only when null, so a previously set modified time survives later saves.
			if (ModifiedDtTm == null)
			{
			    ModifiedDtTm = DateTime.UtcNow;
			}
			
			
			if(ModifiedId == null)
			    ModifiedId = Guid.Empty.ToString();
			

			// A null, empty or all-zero Guid key gets a new Guid before the write, and keeps it
			// even if the write fails.
			if (String.IsNullOrEmpty(DiagnosisId) || (DiagnosisId == Guid.Empty.ToString()))
			{
				DiagnosisId = System.Guid.NewGuid().ToString();
			}

			int result =  await  coreDatabase.AsyncConnection.InsertOrReplaceAsync(this);

			return result > 0;
		}

		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			} 

			int count = await coreDatabase.AsyncConnection.DeleteAsync(this);
			// False when no row had this DiagnosisId.
			return count != 0;
		}
	}
}
