/*
 * Client-side proxy for the Entity service at a fixed relative path, forwarding ListEntities
 * through the channel that RegisterCall returns, and retrying after ProcessCommException handles a
 * failure.
 */
using System;

namespace CALNEFEN.Shared.Entity
{
	/// <summary>
	/// Entity API Class.
	/// </summary>
	public class API : CALNEFEN.Shared.WCFTools.ConnectionBase<IEntity>, IEntity
	{
		private const string _path = "CALNEFEN/Entity.svc";

		public API(bool ShowUI, params string[] Servers) : base(_path, ShowUI, -1, -1, Servers) { }

		/// <summary>
		/// Gets a list of entities for the current user.
		/// </summary>
		public CALNEFEN.Shared.Entity.dsdListAll ListEntities(string Token, long RootEntityID, int MaxDepth)
		{
			try
			{
				IEntity Method = RegisterCall(@"ListEntities", @"Gets a list of entities for the current user.");

				return Method.ListEntities(Token, RootEntityID, MaxDepth);
			}
			catch (System.Exception ex)
			{
				ProcessCommException(ex);
				// After ProcessCommException handles the failure, the whole call is repeated with
				// the same arguments, and each attempt's finally block still runs UnRegisterCall.
				return this.ListEntities(Token, RootEntityID, MaxDepth);
			}
			finally
			{
				UnRegisterCall();
			}
		}

	}
}
