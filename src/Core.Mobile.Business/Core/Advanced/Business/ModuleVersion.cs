using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Python scripts can be stored and versioned by using this object
    /// </summary>
    public class ModuleVersion : BaseModuleVersion, IModuleVersion
    {

        public ModuleVersion() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public ModuleVersion(string primaryKey) : base(primaryKey)
        {
        }

        public ModuleVersion(ModuleVersion moduleVersion) : base(moduleVersion)
        {
        }

    }

}
