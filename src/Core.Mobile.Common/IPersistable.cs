namespace Core.Mobile.Common
{
    /// <summary>
    ///  Marks an entity class that is saved, read, updated and deleted in the database.
    ///  Every entity class that derives from a persistable base class gets a table of its own.
    /// </summary>
    public interface IPersistable
    {
    }
}
