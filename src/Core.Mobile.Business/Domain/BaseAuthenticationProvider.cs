using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the SQLite AuthenticationProvider table, mapped through the SQLite-net attributes.
	/// Every constructor calls Clear first, so missing values start from the defaults Save expects.
	/// </summary>
	public class BaseAuthenticationProvider : IPersistable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationProvider" /> class.
		/// </summary>
		public BaseAuthenticationProvider()
		{
			Clear();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationProvider" /> class.
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		public BaseAuthenticationProvider(String primaryKey)
		{
			Clear();

			// Assigned after Clear, since Clear nulls the key.
			this.AuthenticationProviderId = primaryKey;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationProvider" /> class.
		/// </summary>
		/// <param name="authenticationProvider">The authentication provider.</param>
		public BaseAuthenticationProvider(AuthenticationProvider authenticationProvider)
		{
			Clear();

			// Every value Clear sets is overwritten by Initialize. Only the unmapped Local
			// properties keep their null from construction.
			Initialize(authenticationProvider);
		}

		/// <summary>Computed column; not stored in the database.</summary>
		[SQLite.Ignore]
		virtual protected String PrimaryKey
		{
			// Alias of AuthenticationProviderId. The Ignore attribute keeps it out of the table.
			get
			{
				return AuthenticationProviderId;
			}
		}

		/// <summary>Computed column; not stored in the database.</summary>
		[SQLite.Ignore]
		virtual public String Id
		{
			get
			{
				return AuthenticationProviderId;
			}
		}

		/// <summary><strong>Primary Key!</strong> <strong>Database:</strong> SQLite <strong>Table:</strong> AuthenticationProvider <strong>Column:</strong> authentication_provider_id (TEXT) </summary>
		[SQLite.PrimaryKey]
		[SQLite.Column("authentication_provider_id")]
		virtual public String AuthenticationProviderId
		{
			get;
			set;
		}

		/// <summary>Gets or sets the authentication provider type id.</summary>
		/// <value>The authentication provider type id.</value>
		[SQLite.Column("authentication_provider_type_id")]
		virtual public String AuthenticationProviderTypeId
		{
			get;
			set;
		}

		/// <summary>Gets or sets the name.</summary>
		/// <value>The name.</value>
		[SQLite.Column("name")]
		virtual public String Name
		{
			get;
			set;
		}

		/// <summary>Gets or sets the display.</summary>
		/// <value>The display.</value>
		[SQLite.Column("display")]
		virtual public String Display
		{
			get;
			set;
		}

		/// <summary>Gets or sets the endpoint.</summary>
		/// <value>The endpoint.</value>
		[SQLite.Column("endpoint")]
		virtual public String Endpoint
		{
			get;
			set;
		}

		/// <summary>Gets or sets the endpoint port.</summary>
		/// <value>The endpoint port.</value>
		[SQLite.Column("endpoint_port")]
		virtual public Int16? EndpointPort
		{
			// Nullable Int16. Null means no port is stored, and stored values cannot exceed 32767.
			get;
			set;
		}

		/// <summary>Gets or sets the endpoint data.</summary>
		/// <value>The endpoint data.</value>
		[SQLite.Column("endpoint_data")]
		virtual public String EndpointData
		{
			get;
			set;
		}

		/// <summary>Gets or sets the service username.</summary>
		/// <value>The service username.</value>
		[SQLite.Column("service_username")]
		virtual public String ServiceUsername
		{
			get;
			set;
		}

		/// <summary>Gets or sets the service password.</summary>
		/// <value>The service password.</value>
		[SQLite.Column("service_password")]
		virtual public String ServicePassword
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is SSL required.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is SSL required; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("ssl_required_ind")]
		virtual public Boolean IsSslRequired
		{
			get;
			set;
		}

		/// <summary>Gets or sets the domain.</summary>
		/// <value>The domain.</value>
		[SQLite.Column("domain")]
		virtual public String Domain
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is user defined.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is user defined; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("user_defined_ind")]
		virtual public Boolean IsUserDefined
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is default.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is default; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("default_ind")]
		virtual public Boolean IsDefault
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is active; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("active_ind")]
		virtual public Boolean IsActive
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the created DTTM.
		/// </summary>
		/// <value>
		/// The created DTTM.
		/// </value>
		[SQLite.Column("created_dt_tm")]
		virtual public DateTime CreatedDtTm
		{
			// Non-nullable. The default DateTime value means unset; Save then stamps the current
			// UTC time.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the created DTTM local.
		/// </summary>
		/// <value>
		/// The created DTTM local.
		/// </value>
		[SQLite.Ignore]
		virtual public DateTime? CreatedDtTmLocal
		{
			// Ignored by the mapper. It is neither written nor read, and this class never assigns
			// it.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the created_ id.
		/// </summary>
		/// <value>
		/// The created_ id.
		/// </value>
		[SQLite.Column("created_id")]
		virtual public String CreatedId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the modified DTTM.
		/// </summary>
		/// <value>
		/// The modified DTTM.
		/// </value>
		[SQLite.Column("modified_dt_tm")]
		virtual public DateTime? ModifiedDtTm
		{
			// Nullable, so null rather than the default DateTime marks it as unset for Save.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the modified DTTM local.
		/// </summary>
		/// <value>
		/// The modified DTTM local.
		/// </value>
		[SQLite.Ignore]
		virtual public DateTime? ModifiedDtTmLocal
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the modified_ id.
		/// </summary>
		/// <value>
		/// The modified_ id.
		/// </value>
		[SQLite.Column("modified_id")]
		virtual public String ModifiedId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the row hash.
		/// </summary>
		/// <value>
		/// The row hash.
		/// </value>
		[SQLite.Column("row_hash")]
		virtual public String RowHash
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the row hash provider id.
		/// </summary>
		/// <value>
		/// The row hash provider id.
		/// </value>
		[SQLite.Column("row_hash_provider_id")]
		virtual public String RowHashProviderId
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is system defined.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is system defined; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("system_defined_ind")]
		virtual public Boolean IsSystemDefined
		{
			get;
			set;
		}

		///<summary>Clears this instance.</summary>
		virtual protected void Clear()
		{
			AuthenticationProviderId = null;
			// All text columns start null, including the endpoint and service credentials. Among
			// the strings, only CreatedId starts as the empty Guid string.
			AuthenticationProviderTypeId = null;
			Name = null;
			Display = null;
			Endpoint = null;
			EndpointPort = null;
			EndpointData = null;
			ServiceUsername = null;
			ServicePassword = null;
			// Boolean flags start false, except IsActive, which starts true.
			IsSslRequired = false;
			Domain = null;
			IsUserDefined = false;
			IsDefault = false;
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			// Left null so that Save fills it with the empty Guid string. CreatedId already holds
			// that value and is left as is.
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}

		/// <summary>
		/// Initializes the specified _authentication provider.
		/// </summary>
		/// <param name="authenticationProvider">The authentication provider.</param>
		public void Initialize(AuthenticationProvider authenticationProvider)
		{
			if (authenticationProvider == null) 
			{ 
				// A null argument is replaced by a new AuthenticationProvider, and its values are
				// copied instead of throwing.
				authenticationProvider = new AuthenticationProvider();
			}

			AuthenticationProviderId = authenticationProvider.AuthenticationProviderId;
			AuthenticationProviderTypeId = authenticationProvider.AuthenticationProviderTypeId;
			Name = authenticationProvider.Name;
			Display = authenticationProvider.Display;
			Endpoint = authenticationProvider.Endpoint;
			EndpointPort = authenticationProvider.EndpointPort;
			EndpointData = authenticationProvider.EndpointData;
			ServiceUsername = authenticationProvider.ServiceUsername;
			ServicePassword = authenticationProvider.ServicePassword;
			IsSslRequired = authenticationProvider.IsSslRequired;
			Domain = authenticationProvider.Domain;
			IsUserDefined = authenticationProvider.IsUserDefined;
			IsDefault = authenticationProvider.IsDefault;
			IsActive = authenticationProvider.IsActive;
			CreatedDtTm = authenticationProvider.CreatedDtTm;
			CreatedId = authenticationProvider.CreatedId;
			ModifiedDtTm = authenticationProvider.ModifiedDtTm;
			ModifiedId = authenticationProvider.ModifiedId;
			RowHash = authenticationProvider.RowHash;
			RowHashProviderId = authenticationProvider.RowHashProviderId;
			IsSystemDefined = authenticationProvider.IsSystemDefined;
		}

		/// <summary>
		/// Reads the specified authentication provider id.
		/// </summary>
		/// <param name="authenticationProviderId">The authentication provider id.</param>
		/// <param name="coreDatabase">The core database.</param>
		public virtual async Task Read(String authenticationProviderId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				// Without a database argument, the default database from DBManager is used. The
				// same fallback applies in Save and Delete.
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id goes through the ? placeholder as a bound parameter.
			List<AuthenticationProvider> _authenticationProvider = await coreDatabase.AsyncConnection.QueryAsync<AuthenticationProvider>("Select * from AuthenticationProvider ap where ap.authentication_provider_id = ?", authenticationProviderId);

			// An empty result changes nothing on this instance, and the caller is not told of the
			// miss.
			if ((_authenticationProvider != null) && (_authenticationProvider.Count > 0))
			{
				// The primary key makes a second matching row impossible, so the first row is the
				// only one.
				Initialize(_authenticationProvider.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<Boolean> Create(ICoreDatabase coreDatabase)
		{
			// Create and Update both end in insert-or-replace, so an existing key is overwritten
			// rather than rejected.
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Updates the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<Boolean> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}

		/// <summary>
		/// Saves the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public virtual async Task<Boolean> Save(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Audit values are filled only when missing. Anything already present, such as a
			// ModifiedDtTm loaded by Read, is saved unchanged.
			if ((CreatedDtTm == default(DateTime)))
			{
				CreatedDtTm = DateTime.UtcNow;
			}

			if ((CreatedId == null))
			{
				CreatedId = Guid.Empty.ToString();
			}

			if ((ModifiedDtTm == null))
			{
				ModifiedDtTm = DateTime.UtcNow;
			}

			if ((ModifiedId == null))
			{
				ModifiedId = Guid.Empty.ToString();
			}

			// A null, empty or empty-Guid key gets a fresh Guid before the insert. Because it is
			// kept on the instance, repeated saves hit the same row.
			if (String.IsNullOrEmpty(AuthenticationProviderId) || (AuthenticationProviderId == Guid.Empty.ToString()))
			{
				AuthenticationProviderId = Guid.NewGuid().ToString();
			}
			
			// The row is replaced when the primary key already exists. True means at least one row
			// was affected.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
		}

		/// <summary>
		/// Deletes the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<Boolean> Delete(ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// Deletion matches on AuthenticationProviderId alone. A key with no row gives false.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
    }
}
