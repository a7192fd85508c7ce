/*
 * Supplies the fluid storage unit names that the inherited component-type search applet needs.
 * These are the component type name with its bind name (the last segment of that name), the
 * link-component and inspection-type-component names, and the dotted field path used for the
 * component type code.
 */
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUCompTypeSearchApplet.
	/// </summary>
	public class FSUCompTypeSearchApplet : AssetCompTypeSearchApplet
	{

		#region AssetCompTypeSearchApplet Abstract Overrides

		#region properties
		protected override string m_MONIKER {
			get { return "Welririx.AssetManagement.Plant.FSUComponentType";}
		}
		
		protected override string m_BIND {
			get { return "FSUComponentType"; }
		}
		
		protected override string m_MON_ASSETLINK {
			get { return "Welririx.AssetManagement.Plant.FSULinkComponent";}
		}		
		
		protected override string m_MON_INSPTYPECOMP {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeComp"; } 
		}
		
		protected override string m_COMPTYPE {
			get{return "ComponentType.Code";}
		}
		#endregion
		#endregion
	}
}
