/*
 * ApplicationShareableContent entity whose three constructors (empty, primary key, source
 * instance) forward to the base class and add nothing else.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    public partial class ApplicationShareableContent : BaseApplicationShareableContent, IApplicationShareableContent
    {
        public ApplicationShareableContent() { }
        public ApplicationShareableContent(string primaryKey) : base(primaryKey) { }
        public ApplicationShareableContent(ApplicationShareableContent applicationShareableContent) : base(applicationShareableContent) { }
    }
}
