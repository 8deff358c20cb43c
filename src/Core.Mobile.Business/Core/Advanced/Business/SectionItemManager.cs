using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Holds the child objects of a section.
    /// </summary>
    public class SectionItemManager : BaseSectionItemManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public SectionItemManager() : base()
        {
        }

    }

}
