using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceDetailPopApplet.
	/// </summary>
	public class FACServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Component Overrides
		/// <summary>
		/// Service Details Moniker
		/// </summary>
		protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionDetail"; } }
		/// <summary>
		/// Detail Page Select Applet
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL {get {return "Welririx.AssetManagement.Plant.FACServiceDetailPageSelectApplet";}}
		/// <summary>
		/// Create a new Service Inspection Type Detail
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL {get {return "Welririx.AssetManagement.Plant.FACCreateServiceTypeDetailApplet";}}
		#endregion

		#region Default Values
		/// <summary>
		/// Sets toe default values
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// The detail class is registered as "ServiceInspDetail". This matches the
			// create-detail applet this popup opens through m_APP_SERVINSPCREATEDETAIL.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionDetail", "ServiceInspDetail");
			return res;
		}
		#endregion

	}
}
