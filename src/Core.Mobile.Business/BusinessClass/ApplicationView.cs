/*
 * ApplicationView entity with two lookups that return an active presentation linked through an
 * active applicationView row's plugin_presentation_id. Descending version order makes the highest
 * version the one returned, and each returns null when no presentation matches.
 */
using Core.Mobile.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public partial class ApplicationView : BaseApplicationView, IApplicationView
    {
        public ApplicationView() { }
        public ApplicationView(string primaryKey) : base(primaryKey) { }
        public ApplicationView(ApplicationView applicationView) : base(applicationView) { }

        /// <summary>
        /// Matches on this view's PluginPresentationId, lower-cased and quote-doubled. A null
        /// PluginPresentationId throws before any query runs.
        /// </summary>
        public async Task<Presentation> GetPluginPresentation(CoreDatabase database)
        {
            var statement = string.Format("select * from presentation p where p.active_ind = 1 and exists(select * from applicationView av where av.plugin_presentation_id = p.presentation_id and av.plugin_presentation_id = '{0}' and av.active_ind = 1) order by p.version desc", PluginPresentationId.ToLower().Replace("'", "''"));
            List<Presentation> presentations = await new PresentationManager().ReadAll(statement, database);

            return presentations.FirstOrDefault();
        }

        /// <summary>
        /// Static variant that matches by application id and view type code rather than one plugin
        /// id. Null arguments become empty strings in the SQL text.
        /// </summary>
        public static async Task<Presentation> GetPluginPresentation(CoreDatabase database, string applicationId, string applicationViewTypeCd)
        {
            var statement = string.Format("select * from presentation p where p.active_ind = 1 and exists(select * from applicationView av where av.application_id = '{0}' and av.plugin_presentation_id = p.presentation_id and av.application_view_type_cd = '{1}' and av.active_ind = 1) order by p.version desc", applicationId?.Replace("'", "''"), applicationViewTypeCd?.Replace("'", "''"));
            List<Presentation> presentations = await new PresentationManager().ReadAll(statement, database);

            return presentations.FirstOrDefault();
        }
    }
}
