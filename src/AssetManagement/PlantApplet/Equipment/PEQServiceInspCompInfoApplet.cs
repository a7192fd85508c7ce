/*
 * Plant-equipment version of the inspection component info applet. It supplies the inspection type
 * moniker and, after the base defaults, adds the plant inspection type component to CompList as
 * InspType.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet {
		//========================

		protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionType"; } }

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionType", "InspType");

			return result;
		}
   
		
	}
}
