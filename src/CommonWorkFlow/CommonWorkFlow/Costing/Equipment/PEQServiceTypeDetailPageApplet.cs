/*
 * Plant-equipment version of the service type detail page applet. It names the plant create-detail
 * applet and, after the base defaults, adds the plant inspection type detail collection to
 * CompList as DetailLinks.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using ServerControls = Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet {
		//==========================
		protected override string m_APP_CREATESERVDETAIL    { get { return "Welririx.AssetManagement.Plant.PEQCreateServiceTypeDetailApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result result = new Result();
			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeDetailCollection", "DetailLinks");

			return result;
		}
   
    
	}
}
