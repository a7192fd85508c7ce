using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceInspTypeInfoApplet
	/// </summary>
	public class FACServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		#region Component Overrides
		/// <summary>
		/// Access group for inspection types
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey { get { return (int)FACAccessGroup.InspectionTypes; } }
		/// <summary>
		/// This overridden member property returns the access group path for inspection types
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Plant/Facility/Inspections/"; } }
		/// <summary>
		/// Service Insp Type Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionType"; } }
		#endregion

		#region Defaults
		/// <summary>
		/// Default Value
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// Both the single type and its collection are registered, as "InspType" and
			// "InspTypes".
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionType","InspType");
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeCollection","InspTypes");
			return res;
		}
		#endregion

	}
}
