using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/// <summary>
	/// Row type for the Message table, mapped by sqlite-net attributes. Every constructor runs
	/// Clear first, and members marked Ignore are never stored.
	/// </summary>
	public class BaseMessage : IPersistable
	{
		public BaseMessage()
		{
			Clear();
		}
	
		
		/// <summary>
		/// Only the key is set and nothing is read. All other columns keep their Clear defaults.
		/// </summary>
		public BaseMessage(string primaryKey)
		{
			Clear();
			this.MessageId = primaryKey;
		}
		
		public BaseMessage(Message message)
		{	
			Clear();
			// A null message is accepted, because Initialize substitutes a new Message.
			Initialize(message);
		}


		/// <summary>
		/// Primary Key of the Message. 
        /// 
		/// Used to access the MessageId via
		/// the IPersistable Interface
		/// </summary>
		[Ignore]
		protected virtual string PrimaryKey
		{
			get
			{
				return MessageId;
			}
		}


		/// <summary>
		/// Name-agnostic accessor for the Primary Key
		/// of the Message. 
        /// 
		/// Used to access the Id via the
		/// IPersistable Interface
		/// </summary>
		[Ignore]
		public virtual string Id
		{
			get
			{
				return MessageId;
			}
		}
		
		/// <summary>
		///The message_id is used to uniquely identify a record in this table.
		///<para>column:message_id</para>
		/// </summary>
		[PrimaryKey]
		[Column("message_id")]public virtual string MessageId
		{ get; set; } 
		
		/// <summary>
		/// Lookup value for MESSAGE_CD
		///<para>column:message_type_cd</para>
		/// </summary>
		[Column("message_type_cd")]
		public virtual string MessageTypeCd
		{ get; set; }
		
		
		
		/// <summary>
		///The message_template_id refers to the document_id document that served as the source for the creation of the message. This may come into play if an administrator needed to craft a message for users that they could not craft individually.
		///<para>column:message_template_id</para>
		/// </summary>
		[Column("message_template_id")]public virtual string MessageTemplateId
		{ get; set; } 
		
		
		
		/// <summary>
		///Controls how the message normally is addressed.
		///<para>column:subject</para>
		/// </summary>
		[Column("subject")]public virtual string Subject
		{ get; set; } 
		
		
		
		/// <summary>
		///The body_document_id refers to the document containing the body of the message. Typically, it is only used along with large message templates containing graphic resource and other documents.
		///<para>column:body_document_id</para>
		/// </summary>
		[Column("body_document_id")]public virtual string BodyDocumentId
		{ get; set; } 
		
		
		
		/// <summary>
		///The command column controls how the message will be treated upon receipt. This column will indicate if the message is a command message that should have some actionable result or if it is an informational message only.
		///<para>column:command</para>
		/// </summary>
		[Column("command")]public virtual string Command
		{ get; set; } 
		
		
		
		/// <summary>
		///The sender_participant_id column refers to who originated the message. The participant (repository information) will be resolved internally given this unique participant of the sender.
		///<para>column:sender_participant_id</para>
		/// </summary>
		[Column("sender_participant_id")]public virtual string SenderParticipantId
		{ get; set; } 
		
		
		
		/// <summary>
		///The sender_application column identifies a valid application descriptor participant_id that creates the messages. A completely automated service could be the sender. In cases where the message content must be based on or interact in some form with users, then this column will be populated with the root descriptor for the service rather than the service name which appears in the sender_participant_id reference.
		///<para>column:sender_application_id</para>
		/// </summary>
		[Column("sender_application_id")]public virtual string SenderApplicationId
		{ get; set; } 
		
		
		
		/// <summary>
		///The parent_message_id column identifies a message to which this message is directly associated. This will most likely occur with messages that are responding to other messages where the parent message is logically linked to the messages that were received in the previous message.
		///<para>column:parent_message_id</para>
		/// </summary>
		[Column("parent_message_id")]public virtual string ParentMessageId
		{ get; set; } 
		
		
		
		/// <summary>
		///Used to control the creation date of the message. This value is not to be used for sorting purposes. The created_dt_tm value should take care of that function.
		///<para>column:client_created_date</para>
		/// </summary>
		[Column("client_created_date")]public virtual DateTime? ClientCreatedDate
		{ get; set; } 
		
		
		
		/// <summary>
		///Allows a sender to designate the subject line.
		///<para>column:sender_subject</para>
		/// </summary>
		[Column("sender_subject")]public virtual string SenderSubject
		{ get; set; } 
		
		
		
		/// <summary>
		///Active indicator for the message. 
        /// - 1 = Active, 0 = Inactive
		///<para>column:active_ind</para>
		/// </summary>
		[Column("active_ind")]public virtual bool IsActive
		{ get; set; } 
		
		
		
		/// <summary>
		///The server-based date/time this row was created
		///<para>column:created_dt_tm</para>
		/// </summary>
		[Column("created_dt_tm")]public virtual DateTime CreatedDtTm
		{ get; set; } 
	
        ///<summary>
        /// The readonly local datetime for 'created_dt_tm'
        /// </summary>
		[Ignore]
		public virtual DateTime? CreatedDtTmLocal
		{ get; set; }

		
		
		/// <summary>
		///User, subject to RBAC, who created this row
		///<para>column:created_id</para>
		/// </summary>
		[Column("created_id")]public virtual string CreatedId
		{ get; set; } 
		
		
		
		/// <summary>
		///The server-based date/time this row was most recently modified
		///<para>column:modified_dt_tm</para>
		/// </summary>
		[Column("modified_dt_tm")]public virtual DateTime? ModifiedDtTm
		{ get; set; } 
	
        ///<summary>
        /// The readonly local datetime for 'modified_dt_tm'
        /// </summary>
		[Ignore]
		public virtual DateTime? ModifiedDtTmLocal
		{ get; set; }

		
		
		/// <summary>
		///User, subject to RBAC, who most recently modified this row
		///<para>column:modified_id</para>
		/// </summary>
		[Column("modified_id")]public virtual string ModifiedId
		{ get; set; } 
		
		
		
		/// <summary>
		///Interface-ignorable field used primarily for reference purposes
		///<para>column:row_hash</para>
		/// </summary>
		[Column("row_hash")]public virtual string RowHash
		{ get; set; } 
		
		
		
		/// <summary>
		///The application that generated the row_hash
		///<para>column:row_hash_provider_id</para>
		/// </summary>
		[Column("row_hash_provider_id")]public virtual string RowHashProviderId
		{ get; set; } 
		
		
		
		/// <summary>
		///Flags if the record is internally managed or outside entity
		///<para>column:system_defined_ind</para>
		/// </summary>
		[Column("system_defined_ind")]public virtual bool IsSystemDefined
		{ get; set; } 
		
		
		
		/// <summary>
		///flag that lets us know that the record has been modified and must be pushed to server
		///<para>column:dirty_ind</para>
		/// </summary>
		[Column("dirty_ind")]public virtual bool IsDirty
		{ get; set; } 
		
		
		protected virtual void Clear()
		{
		
			// Message
			MessageId = null;
			MessageTypeCd = null;
			// MessageTemplateId and CreatedId default to the empty-GUID string, while the other
			// references stay null. MessageId stays null so that Save generates one.
			MessageTemplateId = Guid.Empty.ToString();
			Subject = null;
			BodyDocumentId = null;
			Command = null;
			SenderParticipantId = null;
			SenderApplicationId = null;
			ParentMessageId = null;
			// Save never stamps ClientCreatedDate. Only CreatedDtTm and ModifiedDtTm are filled in
			// automatically.
			ClientCreatedDate = default(DateTime?);
			SenderSubject = null;
			// New messages start out active.
			IsActive = true;
			CreatedDtTm = default(DateTime);
			CreatedId = Guid.Empty.ToString();
			ModifiedDtTm = default(DateTime?);
			ModifiedId = null;
			RowHash = null;
			RowHashProviderId = null;
			IsSystemDefined = false;
			IsDirty = false;		
		}
		
		/// <summary>
		/// Used to populate the columns of the local row without
		/// an explicit database trip.
		/// </summary>
		/// <param name="message"></param>
		public void Initialize(Message message)
		{
			// A null argument is replaced by a fresh Message, so every column is overwritten with
			// that instance's values.
			if (message == null)
			{
				message = new Message();
			}
				
			// Copies every stored column, key included. The Ignore local timestamps keep their
			// previous values.
			MessageId = message.MessageId;
			MessageTypeCd = message.MessageTypeCd;
			MessageTemplateId = message.MessageTemplateId;
			Subject = message.Subject;
			BodyDocumentId = message.BodyDocumentId;
			Command = message.Command;
			SenderParticipantId = message.SenderParticipantId;
			SenderApplicationId = message.SenderApplicationId;
			ParentMessageId = message.ParentMessageId;
			ClientCreatedDate = message.ClientCreatedDate;
			SenderSubject = message.SenderSubject;
			IsActive = message.IsActive;
			CreatedDtTm = message.CreatedDtTm;
			CreatedId = message.CreatedId;
			ModifiedDtTm = message.ModifiedDtTm;
			ModifiedId = message.ModifiedId;
			RowHash = message.RowHash;
			RowHashProviderId = message.RowHashProviderId;
			IsSystemDefined = message.IsSystemDefined;
			IsDirty = message.IsDirty;		
		}


		/// <summary>
		/// Utilizes the database specified in order to
		/// populate this instance of Message.
		/// 
		/// Will pull all available fields down into the instance
		/// </summary>
		/// <param name="coreDatabase">The database from which Message is read</param>
		public virtual async Task Read(string messageId, ICoreDatabase coreDatabase)
		{
			// A null database falls back to the DBManager default. Save and Delete follow the same
			// rule.
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}

			// messageId is bound through the ? placeholder. Because message_id is the primary key,
			// at most one row returns.
			List<Message> list =  await coreDatabase.AsyncConnection.QueryAsync<Message>("Select * from Message m where m.message_id = ?", messageId);

			// When no row matches, the instance is left unchanged and nothing reports the miss.
			if (list != null && list.Count > 0)
			{
				this.Initialize(list.FirstOrDefault());
			}
		}
		
		
		/// <summary>
		/// Inserts this instance of Message into the database.
		/// </summary>
		/// <param name="coreDatabase">The database in which Message is created</param>
		public async Task<bool> Create(ICoreDatabase coreDatabase)            
		{
			// Create and Update both go through Save's insert-or-replace. Creating over an
			// existing key replaces that row, and updating a missing key inserts it.
			return await Save(coreDatabase);
        }


		/// <summary>
		/// Updates a particular instance of Message in the database.
		/// </summary>
		/// <param name="coreDatabase">The database in which Message is updated</param>
		public async Task<bool> Update(ICoreDatabase coreDatabase)
		{
			return await Save(coreDatabase);
		}


		/// <summary>
		/// Saves the specified instance of Message into the database.
		/// Utilized primarily by Synchronization API's
		/// </summary>
		/// <param name="coreDatabase">The database in which Message is saved</param>
		public virtual async Task<bool> Save(ICoreDatabase coreDatabase)
		{        
			if (coreDatabase == null)
			{
				coreDatabase = DBManager.GetDefaultDatabase();
			}
			
			// Audit fields are filled only when absent. An existing ModifiedDtTm is kept rather
			// than refreshed on later saves.
			if (CreatedDtTm == default(DateTime)) 
			{
				CreatedDtTm = DateTime.UtcNow;
			}
			if (CreatedId == null) 
			{
				CreatedId = Guid.Empty.ToString();
			}
			if (!ModifiedDtTm.HasValue) 
			{
				ModifiedDtTm = DateTime.UtcNow;
			}
			if (ModifiedId == null) 
			{
				ModifiedId = Guid.Empty.ToString();
			}
			
			// Null, empty, or the empty-GUID string counts as having no key. The generated key is
			// written back, so callers can read it after Save.
			if (string.IsNullOrEmpty(this.MessageId) || this.MessageId == Guid.Empty.ToString())
			{
				this.MessageId = Guid.NewGuid().ToString();
			}
			
			// Any positive written-row count is reported as success. The replace rewrites the
			// whole row, so columns still at their defaults overwrite stored values.
			return await coreDatabase.AsyncConnection.InsertOrReplaceAsync(this) > 0;
			
		}


		/// <summary>
		/// Removes this instance of Message from the database.
		/// </summary>
		/// <param name="coreDatabase">The database from which Message is deleted</param>
		public async Task<bool> Delete(ICoreDatabase coreDatabase)
		{
            if (coreDatabase == null)
            {
			    coreDatabase = DBManager.GetDefaultDatabase();
            }
			// DeleteAsync matches on the primary key and returns false when no row carries it.
			return await coreDatabase.AsyncConnection.DeleteAsync(this) != 0;
		}
	}
}
