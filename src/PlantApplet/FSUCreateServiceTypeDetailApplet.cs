/*
 * Configures the inherited create-detail applet for fluid storage units with the inspection type
 * detail component name and the detail popup applet name. After the base defaults it adds the
 * service inspection detail type under the key ServiceInspDetail and returns the base Result.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUCreateServiceTypeDetailApplet.
	/// </summary>
	public class FSUCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		#region AssetCreateServiceTypeDetailApplet Abstract Method Overrides
		
		#region properties
		protected override string m_MON_SERVINSPTYPEDETAIL {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeDetail";}
		}
		
		protected override string m_APP_SERVDETAILPOP {
			get { return "Welririx.AssetManagement.Plant.FSUServiceDetailPopApplet";}
		}
		#endregion

		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionDetail", "ServiceInspDetail");
			return result;
		}
		#endregion
		#endregion
	}
}
