using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Holds the child objects of a section.
    /// </summary>
    public class SectionItem : BaseSectionItem, ISectionItem
    {

        public SectionItem() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public SectionItem(string primaryKey) : base(primaryKey)
        {
        }

        public SectionItem(SectionItem sectionItem) : base(sectionItem)
        {
        }

    }

}
