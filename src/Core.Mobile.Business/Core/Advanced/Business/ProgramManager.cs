using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// A unique program for a demographic group which participants are assigned to.
    /// </summary>
    public class ProgramManager : BaseProgramManager
    {

        /// <summary>
        /// Declares nothing beyond this constructor; behaviour is inherited.
        /// </summary>
        public ProgramManager() : base()
        {
        }

    }

}
