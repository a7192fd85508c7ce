/*
 * Plant-equipment version of the service detail pop-up applet. It names the plant detail moniker
 * and the page-select and create-detail applets it opens. After the base defaults, it adds the
 * plant inspection detail component to CompList as ServiceInspDetail.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceDetailPopApplet : AssetServiceDetailPopApplet {

		protected override string m_MON_SERVINSPDETAIL         { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionDetail"; } }
		protected override string m_APP_SERVINSPDETAILPAGESEL  { get { return "Welririx.AssetManagement.Plant.PEQServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL   { get { return "Welririx.AssetManagement.Plant.PEQCreateServiceTypeDetailApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}		
		
	}
}
