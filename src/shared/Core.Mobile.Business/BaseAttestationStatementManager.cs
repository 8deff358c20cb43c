/*
 * Type-specific wrappers that let callers create, update and read AttestationStatement rows
 * through the generic BaseEntityManager methods. Each overload passes its arguments straight
 * through, except the AsyncTableQuery overload, which runs the query itself.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	public class BaseAttestationStatementManager : BaseEntityManager
	{
		/// <summary>
		/// Unfiltered, so the parameterless ReadAll yields every attestation statement row.
		/// </summary>
		private static readonly string DEFAULT_READ_QUERY = "SELECT * FROM 'AttestationStatement' ";

		public async Task<bool> CreateAll( List<AttestationStatement> entities, CoreDatabase coreDatabase )
		{
			return await CreateAll<AttestationStatement>( entities, coreDatabase );
		}

		public async Task<bool> UpdateAll( List<AttestationStatement> entities, CoreDatabase coreDatabase )
		{
			return await UpdateAll<AttestationStatement>( entities, coreDatabase );
		}

		public async Task<List<AttestationStatement>> ReadAll()
		{
			string query = DEFAULT_READ_QUERY;
			return await ReadAll<AttestationStatement>( query );
		}

		public async Task<List<AttestationStatement>> ReadAll( string query )
		{
			return await ReadAll<AttestationStatement>( query );
		}

		/// <summary>
		/// The caller picks the database instead of relying on the single-argument path.
		/// </summary>
		public async Task<List<AttestationStatement>> ReadAll( string query, CoreDatabase coreDatabase )
		{
			return await ReadAll<AttestationStatement>( query, coreDatabase );
		}

		/// <summary>
		/// Runs the prepared table query with ToListAsync, without using the base class.
		/// </summary>
		public async Task<List<AttestationStatement>> ReadAll( SQLite.AsyncTableQuery<AttestationStatement> query )
		{
			return await query.ToListAsync();
		}

		public BaseAttestationStatementManager()
			: base() { }
	}
}
