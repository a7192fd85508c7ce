using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceTypeDetailPageApplet
	/// </summary>
	public class FACServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region Component Overrides
		/// <summary>
		/// This property gets class name of Create Service type Detail Applet
		/// </summary>
		protected override string  m_APP_CREATESERVDETAIL {get {return "Welririx.AssetManagement.Plant.FACCreateServiceTypeDetailApplet";}}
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
			// The detail collection is registered as "DetailLinks". The base Result is returned
			// unchanged.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeDetailCollection","DetailLinks");
			return res;
		}
		#endregion

	}
}
