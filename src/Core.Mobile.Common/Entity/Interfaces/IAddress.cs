/*
 * Declares the shape of an address record: an id readable as AddressId and Id, the owning
 * participant, class and type codes, three street lines, city, state code or province, country,
 * postal code, a quality code and optional decimal coordinates, plus audit fields with Local
 * timestamp variants and an IsDirty flag.
 */
using System;

namespace Core.Mobile.Business
{
    public interface IAddress
    {
        string AddressId { get; }
        string Id { get; }
        string ParticipantId { get; set; }
        string AddressClassCd { get; set; }
        string AddressTypeCd { get; set; }
        string Street1 { get; set; }
        string Street2 { get; set; }
        string Street3 { get; set; }
        string City { get; set; }
        string StateCd { get; set; }
        string Province { get; set; }
        string CountryCd { get; set; }
        string PostalCode { get; set; }
        string AddressQualityCd { get; set; }
        /// <summary>
        /// Nullable, so an address can exist without coordinates.
        /// </summary>
        decimal? Latitude { get; set; }
        decimal? Longitude { get; set; }
        string OwnerId { get; set; }

        bool IsActive { get; set; }
        DateTime CreatedDtTm { get; set; }
        DateTime? CreatedDtTmLocal { get; set; }
        string CreatedId { get; set; }

        DateTime? ModifiedDtTm { get; set; }
        DateTime? ModifiedDtTmLocal { get; set; }
        string ModifiedId { get; set; }

        string Name { get; set; }
        string RowHash { get; set; }
        string RowHashProviderId { get; set; }

        bool IsSystemDefined { get; set; }
        bool IsDirty { get; set; }
    }
}
