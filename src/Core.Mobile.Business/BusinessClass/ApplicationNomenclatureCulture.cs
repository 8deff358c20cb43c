/*
 * ApplicationNomenclatureCulture entity; its three constructors (empty, primary key, source
 * instance) each pass straight to the base class and add no logic of their own.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationNomenclatureCulture : BaseApplicationNomenclatureCulture , IApplicationNomenclatureCulture
    {
        public ApplicationNomenclatureCulture():base() { }
        public ApplicationNomenclatureCulture(string primaryKey) : base(primaryKey) { }
        public ApplicationNomenclatureCulture(ApplicationNomenclatureCulture applicationNomenclatureCulture) : base(applicationNomenclatureCulture) { }
    }
}
