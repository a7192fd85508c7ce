/*
 * Plant-equipment version of the observation severity info applet. It supplies the severity
 * moniker and, after the base defaults, adds the plant severity collection to CompList as
 * ObsSeverity, returning the base result.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet {
		//================================

		protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObSeverity"; } }

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return result;
		}
   
		
	}
}
