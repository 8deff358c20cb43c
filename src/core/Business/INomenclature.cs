/*
 * Describes a nomenclature with a CultureId, resource values for name and description, literal
 * Name and Description, an IsDefault flag and a three-state IsAvailable flag. INomenclatureCulture
 * and INomenclatureValue point to it by NomenclatureId.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface INomenclature
    {
        string NomenclatureId { get; }
        string Id { get; }
        string CultureId { get; set; }
        string NameResourceCd { get; set; }
        string DescriptionResourceCd { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        bool IsDefault { get; set; }
        /// <summary>
        /// IsAvailable is bool?, so it can be true, false or null, unlike the plain IsDefault
        /// beside it.
        /// </summary>
        bool? IsAvailable { get; set; }
        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }
        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }
        bool IsSystemDefined { get; set; }
        bool IsDirty { get; set; }
    }
}
