/*
 * Declares a record joining an application and an application type code to a nomenclature id, with
 * the active flag, audit fields with Local timestamp variants, row hash and system-defined flag;
 * its id is read-only as ApplicationNomenclatureId and Id.
 */
using System;

namespace Core.Mobile.Business
{
    public interface IApplicationNomenclature
    {
        string ApplicationNomenclatureId { get; }
        string Id { get; }

        string ApplicationId { get; set; }
        string ApplicationTypeCd { get; set; }
        string NomenclatureId { get; set; }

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
    }
}
