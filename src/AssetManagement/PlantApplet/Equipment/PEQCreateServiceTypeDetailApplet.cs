/*
 * Plant-equipment version of the create-service-type-detail applet. It supplies the detail moniker
 * and the detail pop-up applet name, and after the base defaults adds the plant inspection detail
 * component to CompList as ServiceInspDetail.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using ServerControls = Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet {
		//========================
		
		protected override string m_MON_SERVINSPTYPEDETAIL    { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeDetail"; } }
		protected override string m_APP_SERVDETAILPOP         { get { return "Welririx.AssetManagement.Plant.PEQServiceDetailPopApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionDetail", "ServiceInspDetail");


			return result;
		}

		
	}
}
