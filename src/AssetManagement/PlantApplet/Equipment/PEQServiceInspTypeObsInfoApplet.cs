/*
 * Plant-equipment version of the type observation info applet. It names the observation moniker
 * and the plant observation detail pop-up applet, then registers the observation collection and
 * the single observation in CompList.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	public class PEQServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet {
				
		protected override string m_MON_SERVINSPTYPEOBS       { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation"; } }
		protected override string m_APP_SERVDETAILPOP         { get { return "Welririx.AssetManagement.Plant.PEQServiceObsDetailPopApplet"; } }
	    
		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			// The names are the base class's m_CL_ constants rather than literals, so they follow
			// any change in the base.
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}
		
		
	}
}
