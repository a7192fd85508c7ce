/*
 * Plant-equipment version of the inspection type detail applet. After the base defaults, it adds
 * the plant inspection type component to CompList as InspType.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServInspTypeDetailApplet : AssetServInspTypeDetailApplet 
	{
		#region Business Methods

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionType", "InspType");

			return result;
		}
		#endregion
	}
}
