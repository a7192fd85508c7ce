/*
 * Plant-equipment version of the service detail page selector. It supplies only the plant
 * inspection detail moniker and its short bind name; selection logic stays in the base class.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet 
	{
		//===========================
		
		protected override string m_MONIKER         { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionDetail"; } }
		protected override string m_BIND            { get { return "PEQServiceInspectionDetail"; } }


	}
}
