/*
 * Describes a prescription tied to an appointment and a product, with a unit of measure, an
 * optional per-unit quantity and a frequency. Its modification stamps come before its creation
 * stamps, which has no effect on implementers.
 */
namespace Core.Mobile.Business
{
    using System;

    public  interface IPrescription
    {
        string PrescriptionId { get; }
        string Id { get; }
        string AppointmentId { get; set; }
        string ProductId { get; set; }
        string UnitOfMeasureCd { get; set; }
        /// <summary>
        /// PerUnitQty is int?, so null stays distinct from a quantity of zero.
        /// </summary>
        int? PerUnitQty { get; set; }
        string FrequencyCd { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
        bool IsDirty { get; set; }
    }
}
