using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
using Welririx.Lib.Common.Plant;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Applet for Create Service Type Detail.
	/// This is used to create new Service inspection Detail record.
	/// </summary>
	public class FACCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		#region Component Overrides
		/// <summary>
		/// Moniker of Service inspection type detail.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeDetail"; } }
		/// <summary>
		/// This property gets pop window applet url
		/// </summary>
		protected override string  m_APP_SERVDETAILPOP {get {return "Welririx.AssetManagement.Plant.FACServiceDetailPopApplet";}}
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
			// The detail class is registered as "ServiceInspDetail". FACServiceDetailPopApplet
			// uses the same name for it. The base Result is returned unchanged.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionDetail", "ServiceInspDetail");
			return res;
		}
		#endregion
	}
}
