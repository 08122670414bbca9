/*
 * Declares the session service contract and two data contracts it uses. Login turns a username and
 * password into a string token, and every other operation takes such a token first. With it a
 * client can keep the session alive with Tick, which returns SESSIONINFO, and read pending session
 * messages. It can also edit the session message app and type lists under a lock token, fetch
 * reference data and properties, send an error report with attachments, and check role access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;

namespace CALNEFEN.Shared.Session
{
    /// <summary>
    /// Value returned by Tick. Each field is a DataMember, so all six cross the service boundary.
    /// </summary>
    [DataContract]
    public struct SESSIONINFO
    {
        [DataMember] public Int64 SessionID;
        [DataMember] public Int64 EntityUserID;
        [DataMember] public int SessionAge;
        [DataMember] public DateTime SessionCreated;
        [DataMember] public int PendingSessionMessageCount;
        [DataMember] public Int64 EntityID;
    }

    /// <summary>
    /// One file sent with SendError: its MIME type, its file name and its raw bytes.
    /// </summary>
    [DataContract]
    public struct ATTACHMENT
    {
        [DataMember] public string MimeType;
        [DataMember] public string Filename;
        [DataMember] public byte[] Data;
    }

    [ServiceContract(Namespace="http://www.fenmebex.com/CALNEFEN/ISession")]
	public interface ISession
	{
		[OperationContract]
		string Login(string Username, string Password);

		/// <summary>
		/// Takes an existing token as well as a filer code and username, and returns a new string.
		/// </summary>
		[OperationContract]
		string LoginBrokerageUser(string Token, string FilerCode, string Username);

		[OperationContract]
		void Logout(string Token);

		[OperationContract]
		SESSIONINFO Tick(string Token);

		[OperationContract]
		dsdSessionMessage GetPendingMessages(string Token);

		[OperationContract]
		dsdSessionMessage GetMessage(string Token, long SessionMessageID);

		[OperationContract]
		Dictionary<string, string> GetLoginProperties(string Token);

		[OperationContract]
		DOCUMENTINFO<DataSet> LoadSessionMessageApps(string Token);

		/// <summary>
		/// Takes a lock token and a DataSet of changes. The matching Unlock call takes the same
		/// lock token without a change set.
		/// </summary>
		[OperationContract]
		DOCUMENTINFO<DataSet> SaveSessionMessageApps(string Token, string LockToken, DataSet SessionMessageAppChanges);

		[OperationContract]
		void UnlockSessionMessageApps(string Token, string LockToken);

		[OperationContract]
		DOCUMENTINFO<DataSet> LoadSessionMessageTypes(string Token);

		[OperationContract]
		DOCUMENTINFO<DataSet> SaveSessionMessageTypes(string Token, string LockToken, DataSet SessionMessageTypeChanges);

		[OperationContract]
		void UnlockSessionMessageTypes(string Token, string LockToken);

		[OperationContract]
		dsdReferenceData GetReferenceData(string Token);
		
		[OperationContract]
		void SendError(string Token, string Subject, string Body, ATTACHMENT[] Attachments);
		
		[OperationContract]
		string GetProperty(string Token, long EntityID, string PropertyName);
		
		/// <summary>
		/// Takes a list of role names and answers with a single bool. HasEntityAccess adds an
		/// entity ID to the same check.
		/// </summary>
		[OperationContract]
		bool HasAccess(string Token, string[] Roles);
		
		[OperationContract]
		bool HasEntityAccess(string Token, long EntityID, string[] Roles);
		
		[OperationContract]
		dsdAllRoles GetRoleList(string Token);
		
		[OperationContract]
		dsdEntityRoles GetEntityRoles(string Token, long EntityID);
	}
}
