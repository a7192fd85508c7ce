/*
 * Supplies the inherited detail page selector with the fluid storage inspection detail component
 * name and a bind name equal to that name's last segment.
 */
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceDetailPageSelectApplet.
	/// </summary>
	public class FSUServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		#region  AssetServiceDetailPageSelectApplet Abstract Overrides

		#region properties
		protected override string m_MONIKER{
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionDetail";}
		}
		
		protected override string m_BIND{
			get { return "FSUServiceInspectionDetail"; }
		}
		#endregion
		#endregion
	}
}
