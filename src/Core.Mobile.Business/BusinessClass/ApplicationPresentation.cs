/*
 * ApplicationPresentation entity whose empty, primary-key and source-instance constructors all
 * forward to the base class without added logic.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationPresentation : BaseApplicationPresentation, IApplicationPresentation
    {
        public ApplicationPresentation() { }
        public ApplicationPresentation(string primaryKey) : base(primaryKey) { }
        public ApplicationPresentation(ApplicationPresentation applicationPresentation) : base(applicationPresentation) { }
    }
}
