/*
 * Manager type for ApplicationNomenclature records; its parameterless constructor calls the base
 * one.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationNomenclatureManager : BaseApplicationNomenclatureManager
    {
        public ApplicationNomenclatureManager():base() { }
    }
}
