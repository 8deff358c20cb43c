using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Contains the version of each resource within a presentation.
    /// </summary>
    public class ResourceVersion : BaseResourceVersion, IResourceVersion
    {

        public ResourceVersion() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public ResourceVersion(string primaryKey) : base(primaryKey)
        {
        }

        public ResourceVersion(ResourceVersion resourceVersion) : base(resourceVersion)
        {
        }

    }

}
