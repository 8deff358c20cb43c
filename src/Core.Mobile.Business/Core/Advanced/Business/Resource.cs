using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Resource are files which are packaged with a presentation.
    /// </summary>
    public class Resource : BaseResource, IResource
    {

        public Resource() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Resource(string primaryKey) : base(primaryKey)
        {
        }

        public Resource(Resource resource) : base(resource)
        {
        }

    }

}
