/*
 * Maps one row of the Prescription table, tying an appointment and a product to a unit, per-unit
 * quantity and frequency code, together with the usual audit columns. Clear sets defaults,
 * Initialize copies from another Prescription, Read loads by key, and Create, Update and Save all
 * upsert through InsertOrReplaceAsync after Save fills missing stamps and a generated key. Every
 * operation uses DBManager's default database when passed null.
 */
using System;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
namespace Core.Mobile.Business
{
    public class BasePrescription : IPersistable
    {

        public BasePrescription()
        {
            this.Clear();
        }

        /// <summary>
        /// Sets only the key; the remaining columns stay at Clear's defaults until Read fills them.
        /// </summary>
        public BasePrescription(string primaryKey)
        {
            this.Clear();
            PrescriptionId = primaryKey;
        }
        public BasePrescription(Prescription prescription)
        {
            this.Clear();
            Initialize(prescription);
        }

        /// <summary>
        /// Ignore keeps PrimaryKey and Id out of the mapping; both return PrescriptionId.
        /// </summary>
        [Ignore]
        protected virtual string PrimaryKey
        {
            get {
                return this.PrescriptionId;

            }
        }

        [Ignore]
        public virtual string Id { 
            get {
                return this.PrescriptionId;
            }
        }

        /// <summary>
        /// Matched by InsertOrReplaceAsync and DeleteAsync; Save replaces a null, empty or
        /// empty-GUID value with a new GUID string.
        /// </summary>
        [PrimaryKey]
        [Column("prescription_id")]
        public virtual string PrescriptionId { get; set; }


        [Column("appointment_id")]
        public virtual string AppointmentId { get; set; }


        [Column("product_id")]
        public virtual string ProductId { get; set; }


        [Column("unit_of_measure_cd")]
        public virtual string UnitOfMeasureCd { get; set; }


        /// <summary>
        /// Nullable, and Clear sets it to null, so an unset quantity is stored as NULL rather than
        /// zero.
        /// </summary>
        [Column("per_unit_qty")]
        public virtual int? PerUnitQty { get; set; }


        [Column("frequency_cd")]
        public virtual string FrequencyCd { get; set; }


        [Column("modified_dt_tm")]
        public virtual DateTime? ModifiedDtTm { get; set; }
        
        [Ignore]
        public virtual System.DateTime? ModifiedDtTmLocal { get; set; }


        [Column("modified_id")]
        public virtual string ModifiedId { get; set; }


        [Column("active_ind")]
        public virtual Boolean IsActive { get; set; }


        [Column("created_dt_tm")]
        public virtual DateTime CreatedDtTm { get; set; }
        
        [Ignore]
        public virtual System.DateTime? CreatedDtTmLocal { get; set; }


        [Column("created_id")]
        public virtual string CreatedId { get; set; }


        [Column("row_hash")]
        public virtual string RowHash { get; set; }


        [Column("row_hash_provider_id")]
        public virtual string RowHashProviderId { get; set; }


        [Column("system_defined_ind")]
        public virtual Boolean IsSystemDefined { get; set; }


        [Column("dirty_ind")]
        public virtual Boolean IsDirty { get; set; }
        
        
        /// <summary>
        /// All references and codes start null, IsActive starts true, and CreatedId starts as the
        /// empty GUID string; CreatedDtTm is default(DateTime), which Save reads as never set.
        /// </summary>
        protected virtual void Clear()
        {
            
            PrescriptionId = null;
            AppointmentId = null;
            ProductId = null;
            UnitOfMeasureCd = null;
            PerUnitQty = null;
            FrequencyCd = null;
            ModifiedDtTm = null;
            ModifiedId = null;
            IsActive = true;
            CreatedDtTm = default(System.DateTime);
            CreatedId = Guid.Empty.ToString();
            RowHash = null;
            RowHashProviderId = null;
            IsSystemDefined = false;
            IsDirty = false;
        }

        /// <summary>
        /// A null source is replaced by a newly constructed Prescription whose defaults are then
        /// copied; the Ignore'd local timestamps are not copied.
        /// </summary>
        public void Initialize(Prescription prescription)
        {
            if (prescription == null)
            {
                prescription = new Prescription();
            }

            
            PrescriptionId = prescription.PrescriptionId;
            AppointmentId = prescription.AppointmentId;
            ProductId = prescription.ProductId;
            UnitOfMeasureCd = prescription.UnitOfMeasureCd;
            PerUnitQty = prescription.PerUnitQty;
            FrequencyCd = prescription.FrequencyCd;
            ModifiedDtTm = prescription.ModifiedDtTm;
            ModifiedId = prescription.ModifiedId;
            IsActive = prescription.IsActive;
            CreatedDtTm = prescription.CreatedDtTm;
            CreatedId = prescription.CreatedId;
            RowHash = prescription.RowHash;
            RowHashProviderId = prescription.RowHashProviderId;
            IsSystemDefined = prescription.IsSystemDefined;
            IsDirty = prescription.IsDirty;
        }

        /// <summary>
        /// Loads the first row whose prescription_id equals the bound parameter; with no match the
        /// object keeps its current values.
        /// </summary>
        public virtual async Task Read(string prescriptionId, ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            List<Prescription> results = await coreDatabase.AsyncConnection.QueryAsync<Prescription>("Select * from Prescription p where p.prescription_id = ?", prescriptionId);
            if(results != null && results.Count > 0)
            {
                this.Initialize(results.FirstOrDefault());
            }
        }
        /// <summary>
        /// Create and Update both call Save, so both do the same insert-or-replace.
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
        /// Example with a new instance: CreatedDtTm becomes UtcNow, ModifiedDtTm becomes UtcNow,
        /// ModifiedId becomes the empty GUID string, and PrescriptionId becomes a new GUID. Values
        /// that are already set, including ModifiedDtTm, are written unchanged.
        /// </summary>
        public virtual async Task<Boolean> Save(ICoreDatabase coreDatabase)
        {

            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }
            if (CreatedDtTm == default(System.DateTime))
            {
                    CreatedDtTm = DateTime.UtcNow;
            }
            if (CreatedId == null)
            {
                    CreatedId = Guid.Empty.ToString();
            }
            if (ModifiedDtTm == null)
            {
                ModifiedDtTm = DateTime.UtcNow;
            }
            if (ModifiedId == null)
            {
                    ModifiedId = Guid.Empty.ToString();
            }
            // A missing or empty-GUID key is replaced in place, so the caller's object gets its
            // new PrescriptionId.
            if (string.IsNullOrEmpty(PrescriptionId) || PrescriptionId == Guid.Empty.ToString())
            {
                PrescriptionId = Guid.NewGuid().ToString();


            }


            return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
        }

        public async Task<Boolean> Delete(ICoreDatabase coreDatabase)
        {
            if (coreDatabase == null)
            {
                coreDatabase = DBManager.GetDefaultDatabase();
            }

            // True only when a row with this PrescriptionId was deleted.
            return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
        }
    }
}
