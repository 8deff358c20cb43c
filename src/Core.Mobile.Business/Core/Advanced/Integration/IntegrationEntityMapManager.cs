using Core.Mobile.Business.Constants;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If an object can be integrated with a third-party source, this object maps Core ids to third-party source ids.
    /// </summary>
    public class IntegrationEntityMapManager : BaseIntegrationEntityMapManager
    {

        /// <summary>
        /// Declares only this constructor; every other member is inherited.
        /// </summary>
        public IntegrationEntityMapManager() : base()
        {
        }

    }

}
