using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceInspCompInfoApplet
	/// </summary>
	public class FACServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region Component Overrides
		/// <summary>
		/// This property returns moniker of service inspection type class
		/// </summary>
		protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionType"; } }
		#endregion

		#region Default Values
		/// <summary>
		/// Default Value
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// This is the same class as m_MON_SERVTYPES, but written as a literal. Changing the
			// property alone does not change this entry.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionType","InspType");
			return res;
		}
		#endregion

	}
}
