using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row of the SQLite AuthenticationProviderType table, mapped through the SQLite-net
	/// attributes. All constructors start with Clear, so any field not supplied has the default
	/// Save depends on.
	/// </summary>
	public class BaseAuthenticationProviderType : IPersistable
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationProviderType" /> class.
		/// </summary>
		public BaseAuthenticationProviderType()
		{
			Clear();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationProviderType" /> class.
		/// </summary>
		/// <param name="primaryKey">The primary key.</param>
		public BaseAuthenticationProviderType(String primaryKey)
		{
			Clear();

			// Must come after Clear, which sets the key to null.
			this.AuthenticationProviderTypeId = primaryKey;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseAuthenticationProviderType" /> class.
		/// </summary>
		/// <param name="authenticationProviderType">The authentication provider type.</param>
		public BaseAuthenticationProviderType(AuthenticationProviderType authenticationProviderType)
		{
			Clear();

			// Initialize replaces every value Clear assigned. The Local properties are assigned by
			// neither.
			Initialize(authenticationProviderType);
		}

		/// <summary>Computed column; not stored in the database.</summary>
		[SQLite.Ignore]
		virtual protected String PrimaryKey
		{
			// Alias of AuthenticationProviderTypeId. It is not mapped to a column.
			get
			{
				return AuthenticationProviderTypeId;
			}
		}

		/// <summary>Computed column; not stored in the database.</summary>
		[SQLite.Ignore]
		virtual public String Id
		{
			get
			{
				return AuthenticationProviderTypeId;
			}
		}

		/// <summary><strong>Primary Key!</strong> <strong>Database:</strong> SQLite <strong>Table:</strong> AuthenticationProviderType <strong>Column:</strong> authentication_provider_type_id (TEXT) </summary>
		[SQLite.PrimaryKey]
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

		/// <summary>Gets or sets the name of the handler assembly.</summary>
		/// <value>The name of the handler assembly.</value>
		[SQLite.Column("handler_assembly_name")]
		virtual public String HandlerAssemblyName
		{
			get;
			set;
		}

		/// <summary>Gets or sets the name of the handler class.</summary>
		/// <value>The name of the handler class.</value>
		[SQLite.Column("handler_class_name")]
		virtual public String HandlerClassName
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
		virtual public Boolean? IsUserDefined
		{
			// Nullable, so there are three states. Null, which Clear sets, means not stated and is
			// kept apart from false. The same column on AuthenticationProvider is a plain Boolean.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is local password required.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is local password required; otherwise, <c>false</c>.
		/// </value>
		[SQLite.Column("local_password_required_ind")]
		virtual public Boolean? IsLocalPasswordRequired
		{
			// Also three-state. Clear leaves it null, and Save does not fill it.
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
			// Non-nullable. The default DateTime value marks it as unset, and Save replaces it
			// with UTC now.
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
			// Not mapped, so it never reaches or leaves the database.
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
			// Nullable. Only null triggers the timestamp in Save.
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
			AuthenticationProviderTypeId = null;
			Name = null;
			HandlerAssemblyName = null;
			HandlerClassName = null;
			// The two nullable flags reset to null, not false. IsActive resets to true and
			// IsSystemDefined to false.
			IsUserDefined = null;
			IsLocalPasswordRequired = null;
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			// Starts null, so Save fills it with the empty Guid string. CreatedId already holds
			// that string from Clear.
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
		}

		/// <summary>
		/// Initializes the specified _authentication provider type.
		/// </summary>
		/// <param name="authenticationProviderType">The authentication provider type.</param>
		public void Initialize(AuthenticationProviderType authenticationProviderType)
		{
			if (authenticationProviderType == null) 
			{ 
				// A null argument copies from a new AuthenticationProviderType rather than
				// throwing.
				authenticationProviderType = new AuthenticationProviderType();
			}

			AuthenticationProviderTypeId = authenticationProviderType.AuthenticationProviderTypeId;
			Name = authenticationProviderType.Name;
			HandlerAssemblyName = authenticationProviderType.HandlerAssemblyName;
			HandlerClassName = authenticationProviderType.HandlerClassName;
			IsUserDefined = authenticationProviderType.IsUserDefined;
			IsLocalPasswordRequired = authenticationProviderType.IsLocalPasswordRequired;
			IsActive = authenticationProviderType.IsActive;
			CreatedDtTm = authenticationProviderType.CreatedDtTm;
			CreatedId = authenticationProviderType.CreatedId;
			ModifiedDtTm = authenticationProviderType.ModifiedDtTm;
			ModifiedId = authenticationProviderType.ModifiedId;
			RowHash = authenticationProviderType.RowHash;
			RowHashProviderId = authenticationProviderType.RowHashProviderId;
			IsSystemDefined = authenticationProviderType.IsSystemDefined;
		}

		/// <summary>
		/// Reads the specified authentication provider type id.
		/// </summary>
		/// <param name="authenticationProviderTypeId">The authentication provider type id.</param>
		/// <param name="coreDatabase">The core database.</param>
		public virtual async Task Read(String authenticationProviderTypeId, ICoreDatabase coreDatabase)
		{
			if (coreDatabase == null)
			{
				// A null database means the default one. Save and Delete fall back the same way.
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// The id is passed as a parameter for the ? placeholder.
			List<AuthenticationProviderType> _authenticationProviderType = await coreDatabase.AsyncConnection.QueryAsync<AuthenticationProviderType>("Select * from AuthenticationProviderType apt where apt.authentication_provider_type_id = ?", authenticationProviderTypeId);

			// When nothing matches, the instance keeps its current values and no error is raised.
			if ((_authenticationProviderType != null) && (_authenticationProviderType.Count > 0))
			{
				Initialize(_authenticationProviderType.FirstOrDefault());
			}
		}

		/// <summary>
		/// Creates the specified core database.
		/// </summary>
		/// <param name="coreDatabase">The core database.</param>
		/// <returns></returns>
		public async Task<Boolean> Create(ICoreDatabase coreDatabase)
		{
			// Routed through Save's insert-or-replace, so Create and Update are the same
			// operation.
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

			// Each audit value is set only when missing. Values already present, including an
			// earlier ModifiedDtTm, are stored as they are.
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

			// A missing or empty-Guid key is replaced with a new Guid before the insert. The
			// instance keeps it, so later saves update that row.
			if (String.IsNullOrEmpty(AuthenticationProviderTypeId) || (AuthenticationProviderTypeId == Guid.Empty.ToString()))
			{
				AuthenticationProviderTypeId = Guid.NewGuid().ToString();
			}
			
			// Insert-or-replace is keyed on the primary key. True when one or more rows were
			// affected.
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

			// Deletes by primary key only. Returns false when no row had that key.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
    }
}
