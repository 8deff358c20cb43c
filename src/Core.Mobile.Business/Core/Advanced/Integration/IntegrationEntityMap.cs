using Core.Mobile.Business.Constants;

namespace Core.Mobile.Business
{
    /// <summary>
    /// If an object can be integrated with a third-party source, this object maps Core ids to third-party source ids.
    /// </summary>
    public class IntegrationEntityMap : BaseIntegrationEntityMap, IIntegrationEntityMap
    {

        /// <summary>
        /// Without an explicit initializer this still runs the base parameterless constructor, the
        /// same as the sibling types' base() calls.
        /// </summary>
        public IntegrationEntityMap()
        {
        }

        public IntegrationEntityMap(string primaryKey) : base(primaryKey)
        {
        }

        public IntegrationEntityMap(IntegrationEntityMap integrationEntityMap) : base(integrationEntityMap)
        {
        }

    }

}
