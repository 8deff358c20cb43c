using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Creates a logical grouping of tabular data as a child of a section.
    /// </summary>
    public class SectionManager : BaseSectionManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public SectionManager() : base()
        {
        }

    }

}
