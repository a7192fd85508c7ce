/*
 * Configures the inherited observation detail popup with the fluid storage inspection observation
 * component name. It also returns the same page-select and create-detail applet names as
 * FSUServiceDetailPopApplet, so both popups open the same helper applets.
 */
using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceObsDetailPopApplet.
	/// </summary>
	public class FSUServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region AssetServiceObsDetailPopApplet Abstract Method Overrides

		#region properties
		protected override string m_MON_SERVINSPOBS {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionObservation";}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL {
			get { return "Welririx.AssetManagement.Plant.FSUServiceDetailPageSelectApplet";}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL {
			get { return "Welririx.AssetManagement.Plant.FSUCreateServiceTypeDetailApplet";}
		}
		#endregion
		#endregion
	}
}
