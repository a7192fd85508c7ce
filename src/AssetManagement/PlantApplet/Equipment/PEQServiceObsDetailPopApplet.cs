/*
 * Plant-equipment version of the observation detail pop-up applet. It supplies the plant
 * inspection observation moniker and the page-select and create-detail applet names it opens, the
 * same pair PEQServiceDetailPopApplet uses.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet {

		protected override string m_MON_SERVINSPOBS            { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionObservation"; } }
		protected override string m_APP_SERVINSPDETAILPAGESEL  { get { return "Welririx.AssetManagement.Plant.PEQServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL   { get { return "Welririx.AssetManagement.Plant.PEQCreateServiceTypeDetailApplet"; } }
		
		
	}
}
