/*
 * Routes CodeValueCodeValueGroupVersion entities through BaseEntityManager's generic create,
 * update and read helpers with the type argument fixed. Bulk writes need a CoreDatabase from the
 * caller. Reads take the built-in select-all query, a caller's SQL string with an optional target
 * database, or a prepared sqlite-net table query that runs on its own.
 */
namespace Core.Mobile.Business
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Core.Mobile.Common;
  using SQLite;
  using System.Threading.Tasks;

  public class BaseCodeValueCodeValueGroupVersionManager : BaseEntityManager
  {
    ///<summary>
    ///  Method <c>CreateAll</c> 
    ///</summary>
    public async Task<bool> CreateAll(List<CodeValueCodeValueGroupVersion> entities, CoreDatabase coreDatabase)
    {
      return await base.CreateAll<CodeValueCodeValueGroupVersion>(entities, coreDatabase);
    }

    ///<summary>
    ///  Method <c>UpdateAll</c> 
    ///</summary>
    public async Task<bool> UpdateAll(List<CodeValueCodeValueGroupVersion> entities, CoreDatabase coreDatabase)
    {
      return await base.UpdateAll<CodeValueCodeValueGroupVersion>(entities, coreDatabase);
    }

    /// <summary>
    /// Unfiltered select of all columns from the version table, used only by the parameterless
    /// ReadAll.
    /// </summary>
    private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'CodeValueCodeValueGroupVersion' ";

    ///<summary>
    ///  Method <c>ReadAll</c> 
    ///</summary>
    public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll()
    {
      string readQuery = DEFAULT_READ_QUERY;
      return await base.ReadAll<CodeValueCodeValueGroupVersion>(readQuery);
    }

    ///<summary>
    ///  Method <c>ReadAll</c> 
    ///</summary>
    public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll(string query)
    {
      return await base.ReadAll<CodeValueCodeValueGroupVersion>(query);
    }

    /// <summary>
    ///  Method <c>ReadAll</c> 
    /// </summary>
    public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll(string query, CoreDatabase coreDatabase)
    {
      return await base.ReadAll<CodeValueCodeValueGroupVersion>(query, coreDatabase);
    }

    ///<summary>
    ///  Method <c>ReadAll</c> 
    ///</summary>
    public async Task<List<CodeValueCodeValueGroupVersion>> ReadAll(AsyncTableQuery<CodeValueCodeValueGroupVersion> query)
    {
      // Runs the table query as built, filters and ordering included, without the base manager;
      // the connection is the one the query was created from.
      return await query.ToListAsync();
    }
  }
}
