using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Represents a sales representative which is a type of user account.
    /// </summary>
    public class Representative : BaseRepresentative, IRepresentative
    {

        public Representative() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Representative(string primaryKey) : base(primaryKey)
        {
        }

        public Representative(Representative representative) : base(representative)
        {
        }

    }

}
