/*
 * Binds the base transport to a fixed service path, document name and ID field name, so callers
 * supply only the UI flag and servers.
 */
namespace CALNEFEN.Shared.EntityProperties
{
	public class API : BaseClasses.GDETransportBase<dsdEditor, IEditor>
	{
		const string _path = @"CALNEFEN/EntityProperties.svc";
		const string _documentName = "CALNEFEN.EntityProperty.Editor";
		const string _idFieldName = "EntityID";

		//ctors
		public API(bool ShowUI, params string[] Servers) : base(_path, _documentName, _idFieldName, ShowUI, Servers) { }
	}
}
