/*
 * Configures the inherited detail popup for fluid storage units with the inspection detail
 * component name and the names of the page-select and create-detail applets, both classes in this
 * namespace. SetDefaultValues adds the detail component under ServiceInspDetail after the base
 * defaults and returns the base Result.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;


namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceDetailPopApplet.
	/// </summary>
	public class FSUServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region AssetServiceDetailPopApplet Abstract Method Overrides

		#region properties
		protected override string m_MON_SERVINSPDETAIL {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionDetail";}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL {
			get { return "Welririx.AssetManagement.Plant.FSUServiceDetailPageSelectApplet";}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL {
			get { return "Welririx.AssetManagement.Plant.FSUCreateServiceTypeDetailApplet";}
		}
		#endregion

		#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add(
				"Welririx.AssetManagement.Plant.FSUServiceInspectionDetail", 
				"ServiceInspDetail");

			return result;
		}
		#endregion
		#endregion

		}
}
