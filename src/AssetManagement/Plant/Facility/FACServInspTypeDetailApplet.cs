/*
 * Facility applet that extends the base defaults by adding the facility service inspection type to
 * CompList as InspType.
 */
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServInspTypeDetailApplet
	/// </summary>
	public class FACServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		#region Defaults
		/// <summary>
		/// Default Value
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// The Add runs even if base.SetDefaultValues failed, and the base Result is returned
			// unchanged.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionType","InspType");
			return res;
		}
		#endregion
	}
}
