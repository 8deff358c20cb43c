/*
 * Provides batch create, update and read over the Diagnosis table by forwarding to the inherited
 * generic helpers typed as Diagnosis. Single rows are read and saved through BaseDiagnosis
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// The base auto generated class for performing CRUD operations on 'Diagnosis' table in database.
	/// </summary>
	public class BaseDiagnosisManager:BaseEntityManager
	{	private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'Diagnosis' ";

		#region	Create 

		public async Task<bool> CreateAll(List<Diagnosis> entities, CoreDatabase coreDatabase)
		{
			// Naming the type argument explicitly makes the compiler pick the generic base method
			// instead of calling back into this overload.
			return await CreateAll<Diagnosis>(entities, coreDatabase);
		}
		#endregion

		#region	Update

		public async Task<bool> UpdateAll(List<Diagnosis> entities, CoreDatabase coreDatabase)
		{
		   return await UpdateAll<Diagnosis>(entities, coreDatabase);
		}
		#endregion

		#region Read

		public async Task<List<Diagnosis>> ReadAll()
    	{
			string query = DEFAULT_READ_QUERY;

			return await ReadAll<Diagnosis>(query);
    	}

	
		/// <summary>
		/// Unlike the overload below, this takes no database, leaving the choice of connection to
		/// the base helper.
		/// </summary>
		public async Task<List<Diagnosis>> ReadAll(string query)
		{
			return await ReadAll<Diagnosis>(query);
		}
		
		public async Task<List<Diagnosis>> ReadAll(string query, CoreDatabase coreDatabase)
		{
			return await ReadAll<Diagnosis>(query, coreDatabase);
		}

		
		public async Task<List<Diagnosis>> ReadAll ( AsyncTableQuery<Diagnosis> query ) {
			
			return await query.ToListAsync();
		}
		

		
		#endregion
		
		
	}
}
