/*
 * Describes a product with a Name, Description, optional Version, logo document, therapeutic area
 * and class values, ExternalId, a ManufacturerId link, a consumer site URL and an optional RxNorm
 * number. Presentations, prescriptions and product groups refer to it by ProductId.
 */
namespace Core.Mobile.Business
{
    using System;

    public interface IProduct
    {
        string ProductId { get; }
        string Id { get; }
        string Name { get; set; }
        string Description { get; set; }
        short? Version { get; set; }
        string LogoDocumentId { get; set; }
        string TherapeuticAreaCd { get; set; }
        string TherapeuticClassCd { get; set; }
        string ExternalId { get; set; }
        string ManufacturerId { get; set; }
        string ConsumerSiteUrl { get; set; }
        /// <summary>
        /// RxNorm is int?, holding null or a value up to 2147483647.
        /// </summary>
        int? RxNorm { get; set; }
        bool IsReadyForEditing { get; set; }
        string OwnerId { get; set; }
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
