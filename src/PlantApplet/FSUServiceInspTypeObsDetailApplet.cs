/*
 * Registers the fluid storage inspection type observation component under the key InspTypeObs
 * after the inherited observation detail applet's defaults are in place, and returns the base
 * Result.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceInspTypeObsDetailApplet.
	/// </summary>
	public class FSUServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		#region AssetServiceInspTypeObsDetailApplet Abstract Overrides

	
		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservation", "InspTypeObs");

			return result;
		}
		#endregion
		#endregion
	}
}
