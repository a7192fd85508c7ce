/*
 * Facility applet that extends the base defaults by adding the facility inspection type
 * observation to CompList as InspTypeObs.
 */
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceInspTypeObsDetailApplet
	/// </summary>
	public class FACServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		#region Default Values
		/// <summary>
		/// Default Value
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// The Add runs whatever the base call's outcome, and that call's Result is returned
			// unchanged.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservation","InspTypeObs");
			return res;
		}
		#endregion
	}
}
