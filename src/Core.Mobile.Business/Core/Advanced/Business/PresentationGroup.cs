/*
 * Entity type with no members beyond three constructors, each passing its argument to the base
 * type: none, a primary key string, or another instance to copy.
 */
using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Allows module objects to be grouped together.
    /// </summary>
    public class PresentationGroup : BasePresentationGroup, IPresentationGroup
    {

        public PresentationGroup() : base()
        {
        }

        public PresentationGroup(string primaryKey) : base(primaryKey)
        {
        }

        public PresentationGroup(PresentationGroup presentationGroup) : base(presentationGroup)
        {
        }

    }

}
