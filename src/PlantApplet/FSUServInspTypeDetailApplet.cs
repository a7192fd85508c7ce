/*
 * Adds the fluid storage inspection type component under the key InspType after the inherited
 * detail applet's defaults are set, and returns the base Result unchanged.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServInspTypeDetailApplet.
	/// </summary>
	public class FSUServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		#region AssetServInspTypeDetailApplet Abstract Overrides

	
		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionType", "InspType");

			return result;
		}
		#endregion
		#endregion
	}
}
