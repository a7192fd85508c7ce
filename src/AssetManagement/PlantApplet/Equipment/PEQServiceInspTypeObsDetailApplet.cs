/*
 * Plant-equipment version of the type observation detail applet. After the base defaults, it adds
 * the plant type observation component to CompList as InspTypeObs and returns the base result.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet {
		//==========================

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation", "InspTypeObs");

			return result;
		}
   
		
	}
}
