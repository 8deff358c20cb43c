using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A unique program for a demographic group which participants are assigned to.
    /// </summary>
    public class Program : BaseProgram, IProgram
    {

        public Program() : base()
        {
        }

        /// <summary>
        /// The key goes straight to the base class; this type declares no members of its own.
        /// </summary>
        public Program(string primaryKey) : base(primaryKey)
        {
        }

        public Program(Program program) : base(program)
        {
        }

    }

}
