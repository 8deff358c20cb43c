using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Creates a logical grouping of tabular data as a child of a section.
    /// </summary>
    public class Section : BaseSection, ISection
    {

        public Section() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Section(string primaryKey) : base(primaryKey)
        {
        }

        public Section(Section section) : base(section)
        {
        }

    }

}
