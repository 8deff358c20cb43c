using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Defines a sequential order of slides.  Typically used to define a module which has a title and which contains multiple slides.
    /// </summary>
    public class Module : BaseModule, IModule
    {

        public Module() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Module(string primaryKey) : base(primaryKey)
        {
        }

        public Module(Module module) : base(module)
        {
        }

    }

}
