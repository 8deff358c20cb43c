/*
 * ApplicationNomenclature entity whose constructors (empty, primary key, source instance) each
 * pass straight to the base class and add nothing.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationNomenclature : BaseApplicationNomenclature , IApplicationNomenclature
    {
        public ApplicationNomenclature():base() { }
        public ApplicationNomenclature(string primaryKey) : base(primaryKey) { }
        public ApplicationNomenclature(ApplicationNomenclature applicationNomenclature) : base(applicationNomenclature) { }
    }
}
