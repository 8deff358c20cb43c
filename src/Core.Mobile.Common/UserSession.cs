namespace Core.Mobile.Common
{
    /// <summary>
    ///  The session of the signed-in user.
    /// </summary>
    public class UserSession
    {
        public static UserSession Instance { get; } = new UserSession();

        /// <summary>
        ///  The database of the user's session, which is the default database.
        /// </summary>
        public CoreDatabase GetDatabase()
        {
            return DBManager.GetDefaultDatabase();
        }
    }
}
