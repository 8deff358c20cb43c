/*
 * Adds query and file-path helpers to the presentation entity. Each lookup builds SQL text with
 * LIMIT clauses, inserts quote-escaped ids through string.Format, hands it to a manager's ReadAll
 * and takes the first row of the list returned. The install check chains these steps: the static
 * IsPresentationVersionInstalled opens the named database and reads the matching active
 * presentation version. The instance overload then resolves the start page path through
 * PresentationStartPageFilePath and tests whether that file exists. Folder names combine the
 * upper-cased id and the version, so every path helper needs PresentationId and Version to be set.
 */
using Core.Mobile.Business.Constants;
using Core.Mobile.Common;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Threading.Tasks;
using System.IO;

namespace Core.Mobile.Business
{
    /// <summary>
    /// Defines a group of modules and all subsequent slides, resources, etc. to make up a sellable module
    /// </summary>
    public class Presentation : BasePresentation, IPresentation
    {

        public Presentation() : base()
        {
        }

        public Presentation(string primaryKey) : base(primaryKey)
        {
        }

        public Presentation(Presentation presentation) : base(presentation)
        {
        }

        #region Methods

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null input returns null, which string.Format renders as empty
        /// text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Id "abc" with version 3 gives "ABC-3". Throws if PresentationId is null.
        /// </summary>
        public String PresentationFolderName()
        {
            return String.Format("{0}-{1}", PresentationId.ToUpper(), Version);
        }

        public String PresentationDirectory(String basePresentationPath)
        {
            return Path.Combine(basePresentationPath, PresentationFolderName());
        }

        /// <summary>
        /// Joins presentations to application views by plugin presentation id and keeps rows only
        /// where both are active; descending version order with LIMIT 1 picks the highest version.
        /// Returns null when nothing matches or ReadAll returns null.
        /// </summary>
        public static async Task<Presentation> GetLatestPresentationVersionByApplicationViewTypeCd(CoreDatabase database, string applicationViewType)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT p.* FROM presentation p ");
            sql.Append(" INNER JOIN ApplicationView av ON av.plugin_presentation_id = p.presentation_id ");
            sql.Append(" WHERE av.application_view_type_cd = '{0}' and av.active_ind = 1 and p.active_ind = 1");
            sql.Append(" ORDER BY p.version desc LIMIT 1 ");

            var result = await new PresentationManager().ReadAll(string.Format(sql.ToString(), EscapeSqlValue(applicationViewType)), database);
            return result?.FirstOrDefault();
        }

        /// <summary>
        /// Same highest-active-version pick as above, but filtered directly on the presentation id.
        /// </summary>
        public static async Task<Presentation> GetLatestPresentationVersionByPresentationId(CoreDatabase database, string presentationId)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT * FROM presentation p ");
            sql.Append(" WHERE p.presentation_id = '{0}' and p.active_ind = 1");
            sql.Append(" ORDER BY p.version desc LIMIT 1 ");

            var result = await new PresentationManager().ReadAll(string.Format(sql.ToString(), EscapeSqlValue(presentationId)), database);
            return result?.FirstOrDefault();
        }

        /// <summary>
        /// Returns the active module of this presentation with the lowest sequence, or null when
        /// there is none.
        /// </summary>
        public async Task<Module> FirstModule(CoreDatabase database)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append("SELECT m.* FROM Module m ");
            sql.Append(" WHERE m.active_ind = 1 and m.presentation_id = '{0}' ");
            sql.Append(" ORDER BY m.sequence LIMIT 1 ");

            List<Module> lmoReturn = await new ModuleManager().ReadAll(String.Format(sql.ToString(), EscapeSqlValue(PresentationId)), database);

            return lmoReturn.FirstOrDefault();
        }

        /// <summary>
        /// Orders active slides first by their module's sequence and then by slide sequence, so
        /// slide 1 of module 2 comes after every slide of module 1. Only slides in active modules
        /// of this presentation qualify.
        /// </summary>
        public async Task<Slide> FirstSlide(CoreDatabase database)
        {
            StringBuilder sql = new StringBuilder();

            sql.Append("select s.* from Slide s ");
            sql.Append(" where s.active_ind = 1 ");
            sql.Append(" and exists(select * from Module m where m.active_ind = 1 and m.module_id = s.module_id and m.presentation_id = '{0}')");
            sql.Append(" order by (select m.sequence from Module m where m.module_id = s.module_id), s.sequence limit 1 ");

            List<Slide> lmoReturn = await new SlideManager().ReadAll(String.Format(sql.ToString(), EscapeSqlValue(PresentationId)), database);

            return lmoReturn.FirstOrDefault();
        }

        /// <summary>
        /// Finds the document behind slide sequence 1 of module sequence 1, matching those exact
        /// values rather than the lowest sequence and applying no active filters. Returns the empty
        /// string when no document or name is found; otherwise a document named start.html gives
        /// base/ABC-3/start.html.
        /// </summary>
        public async Task<String> PresentationStartPageFilePath(CoreDatabase database, string basePresentationPath)
        {
            String targetPath = String.Empty;

            try
            {
                StringBuilder sql = new StringBuilder();

                sql.Append("SELECT d.* FROM Presentation p ");
                sql.Append(" INNER JOIN Module m ON m.presentation_id = p.presentation_id AND m.sequence = 1");
                sql.Append(" INNER JOIN slide s ON s.module_id = m.module_id AND s.sequence = 1");
                sql.Append(" INNER JOIN Resource r ON s.slide_resource_id = r.resource_id");
                sql.Append(" INNER JOIN Document d ON d.document_id = r.document_id");
                sql.Append(" WHERE p.presentation_id = '{0}'");

                List<Document> lmoReturn = await new DocumentManager().ReadAll(String.Format(sql.ToString(), EscapeSqlValue(PresentationId)), database);
                Document startPageDocument = lmoReturn?.FirstOrDefault();

                if (startPageDocument != null &&
                    !String.IsNullOrEmpty(startPageDocument.Name))
                {
                    targetPath = Path.Combine(basePresentationPath, PresentationFolderName(), startPageDocument.Name);
                }

            }
            catch (Exception ex)
            {
                String lsMessage = this.GetType().FullName + "." + MethodInfo.GetCurrentMethod().Name;
                throw ex;
            }

            return targetPath;
        }

        /// <summary>
        /// Returns null without querying when the database is not initialized. If several active
        /// rows share the id and version, the newest by created_dt_tm wins.
        /// </summary>
        public static async Task<Business.Presentation> Read(CoreDatabase database, string presentationId, short presentationVersion)
        {
            Business.Presentation lmoReturn = null;

            try
            {
                if (await database.IsInitialized())
                {
                    string sql = string.Format(@"select * from Presentation p where p.presentation_id = '{0}' and p.version = {1} and p.active_ind = 1 order by created_dt_tm desc", EscapeSqlValue(presentationId), presentationVersion);
                    PresentationManager manager = new PresentationManager();
                    List<Presentation> list = await manager.ReadAll(sql, database);
                    lmoReturn = list?.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lmoReturn;
        }

        /// <summary>
        /// Needs only a database name. Returns false when that database does not exist or holds no
        /// active row for the id and version; otherwise it defers to the instance check below.
        /// </summary>
        public static async Task<Boolean> IsPresentationVersionInstalled(String databaseName, String presentationId, short presentationVersion,
            String userPresentationsTargetFilePath)
        {
            Boolean isPresentationVersionInstalled = false;
            Boolean isDatabaseInstalled = CoreDatabase.Exists(databaseName);

            if (isDatabaseInstalled)
            {
                CoreDatabase coreDatabase = DBManager.GetDatabase(databaseName);

                Business.Presentation presentation = await Business.Presentation.Read(coreDatabase, presentationId, presentationVersion);

                bool lsFound = !string.IsNullOrEmpty(presentation?.PresentationId);
                if (lsFound)
                {
                    isPresentationVersionInstalled = await presentation.IsPresentationVersionInstalled(coreDatabase, userPresentationsTargetFilePath);
                }
            }

            return isPresentationVersionInstalled;
        }

        /// <summary>
        /// True only when the database is initialized and the start page file exists on disk. An
        /// empty path from PresentationStartPageFilePath is passed to FileHelper.Exists unchanged.
        /// </summary>
        public async Task<Boolean> IsPresentationVersionInstalled(CoreDatabase coreDatabase, 
            String userPresentationsTargetFilePath)
        {
            bool isPresentationVersionInstalled = false;

            try
            {
                if (await coreDatabase.IsInitialized())
                {
                    var startPageFilePath = await PresentationStartPageFilePath(coreDatabase, userPresentationsTargetFilePath);
                    bool fileExists = FileHelper.Exists(startPageFilePath);
                    if (fileExists)
                    {
                        isPresentationVersionInstalled = true;
                    }
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return isPresentationVersionInstalled;
        }

        #endregion

    }

}
