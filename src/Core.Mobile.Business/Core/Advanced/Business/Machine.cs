using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// This object registers a unique device.
    /// </summary>
    public class Machine : BaseMachine, IMachine
    {

        public Machine() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; nothing else is declared here.
        /// </summary>
        public Machine(string primaryKey) : base(primaryKey)
        {
        }

        public Machine(Machine machine) : base(machine)
        {
        }

    }

}
