/*
 * Application record with helpers that build its install folder name and look up application rows
 * and its startup presentation in the local database. Each lookup builds SQL text, doubling single
 * quotes in caller-supplied ids so they stay inside a quoted literal. It hands that text to
 * ApplicationManager or PresentationManager ReadAll and keeps the first row. Read returns nothing
 * until the database reports it is initialized, and both IsApplicationVersionInstalled overloads
 * build on Read.
 */
using Core.Mobile.Common;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Core.Mobile.Business
{
    public partial class Application : BaseApplication, IApplication
    {
        public Application() { }

        public Application(string primaryKey) : base(primaryKey) { }

        public Application(Application application) : base(application) { }

        /// <summary>
        /// Upper-cases ApplicationId and appends Version, e.g. id "abc" with version 3 gives
        /// "ABC-3". A null Version leaves "ABC-", and a null ApplicationId throws.
        /// </summary>
        public string ApplicationFolderName()
        {
            return string.Format("{0}-{1}", ApplicationId.ToUpper(), Version);
        }

        /// <summary>
        /// Places the folder name under the given base path, e.g. "/apps" gives "/apps/ABC-3" with
        /// the platform's separator.
        /// </summary>
        public string ApplicationDirectory(string basePresentationPath)
        {
            return Path.Combine(basePresentationPath, ApplicationFolderName());
        }

        /// <summary>
        /// Finds the presentation named by this application's active startup setting, whose value
        /// must equal a presentation id. Returns null when no row matches.
        /// </summary>
        public async Task<Presentation> StartupPresentation(CoreDatabase database)
        {
            StringBuilder selectStatement = new StringBuilder();
            selectStatement.Append("select p.* from presentation p inner join setting s on s.value = p.presentation_id ");
            selectStatement.Append(" where s.application_id = '{0}' and p.presentation_id = s.value ");
            selectStatement.Append(" and s.active_ind = 1 and s.setting_cd = '{1}'");

            // Slot 0 receives the quote-doubled ApplicationId and slot 1 the startup setting code
            // constant.
            string selectBy = string.Format(selectStatement.ToString(), ApplicationId?.Replace("'", "''"), Common.Constants.StartupPresentationSettingCd);

            List<Presentation> presentations = await new PresentationManager().ReadAll(selectBy, database);
            return presentations.FirstOrDefault();
        }

        /// <summary>
        /// Reads the active row for an application id and exact version. Returns null when the
        /// database is not initialized or nothing matches.
        /// </summary>
        public static async Task<Application> Read(CoreDatabase database, string applicationId, short applicationVersion)
        {
            Application application = null;
            try
            {
                if (await database.IsInitialized())
                {
                    StringBuilder selectStatement = new StringBuilder();
                    selectStatement.Append("select * from Application a ");
                    selectStatement.Append(string.Format("where a.application_id = '{0}' and a.version = {1} and a.active_ind = 1 ", applicationId?.Replace("'", "''"), applicationVersion));
                    // If several active rows share the id and version, the newest by created_dt_tm
                    // comes first and is the one returned.
                    selectStatement.Append("order by created_dt_tm desc");

                    List<Application> applications = await new ApplicationManager().ReadAll(
                        selectStatement.ToString(),
                        database
                    );
                    application = applications?.FirstOrDefault();
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return application;
        }

        /// <summary>
        /// True only when Read finds a row whose Id differs from Guid.Empty in string form and
        /// whose Version equals the requested one. False when the database is not initialized.
        /// </summary>
        public static async Task<bool> IsApplicationVersionInstalled(CoreDatabase coreDatabase, string applicationId, short applicationVersion, string userApplicationsTargetFilePath)
        {
            bool isApplicationVersionInstalled = false;
            try
            {
                if (await coreDatabase.IsInitialized())
                {
                    Application application = await Read(coreDatabase, applicationId, applicationVersion);
                    if (application != null && application.Id != System.Guid.Empty.ToString())
                    {
                        if (application.Version == applicationVersion)
                        {
                            isApplicationVersionInstalled = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return isApplicationVersionInstalled;
        }

        /// <summary>
        /// Runs the static check with this object's Id and Version; a null Version becomes 0.
        /// </summary>
        public async Task<bool> IsApplicationVersionInstalled(CoreDatabase coreDatabase, string userApplicationsTargetFilePath)
        {
            bool isApplicationVersionInstalled = false;
            try
            {
                isApplicationVersionInstalled = await IsApplicationVersionInstalled(coreDatabase, Id, Version.GetValueOrDefault(), userApplicationsTargetFilePath);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            return isApplicationVersionInstalled;
        }

        /// <summary>
        /// Returns the active row with the highest version for the id, or null when there is none.
        /// </summary>
        public static async Task<Application> GetLatestApplicationVersionByApplicationId(CoreDatabase database, string applicationId)
        {
            StringBuilder selectStatement = new StringBuilder();
            selectStatement.Append("SELECT * FROM application a ");
            selectStatement.Append(" WHERE a.application_id = '{0}' and a.active_ind = 1");
            // Descending version order plus LIMIT 1 keeps only the newest version's row.
            selectStatement.Append(" ORDER BY a.version desc LIMIT 1 ");

            string selectStatementFormatted = string.Format(selectStatement.ToString(), applicationId?.Replace("'", "''"));

            var applications = await new ApplicationManager().ReadAll(selectStatementFormatted, database);

            return applications?.FirstOrDefault();
        }
    }
}
