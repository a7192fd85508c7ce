using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Summary description for FACCompTypeSearchApplet.
	/// </summary>
	public class FACCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		#region BaseClass overriden properties
		/// <summary>
		/// This property gets class name of detail page.
		/// </summary>
		protected override string  m_MONIKER{get{return "Welririx.AssetManagement.Plant.FACComponentType";}}
		/// <summary>
		/// This property gets the bind name 
		/// </summary>
		protected override string  m_BIND{get{return "FACComponentType";}}
		/// <summary>
		/// This property gets class name of Asset link object
		/// </summary>
		protected override string  m_MON_ASSETLINK {get {return "Welririx.AssetManagement.Plant.FACLinkComponent";}}
		/// <summary>
		/// This property gets class name of service insp. type component object
		/// </summary>
		protected override string  m_MON_INSPTYPECOMP {get {return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeComp";}}
		#endregion

		#region Common Overriden properties
		/// <summary>
		/// common id of component property
		/// </summary>
		protected override string 	m_COMPTYPE {get {return "ComponentType.Code";}}
		#endregion
	}

}
