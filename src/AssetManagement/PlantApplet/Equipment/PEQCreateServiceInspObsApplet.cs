/*
 * Plant-equipment version of the create-observation applet. It gives the base class the applet
 * names for the severity, observation and component-type searches, and the monikers for type
 * observations, severities, inspections and sample units. After the base defaults, it adds the
 * plant observation component to CompList under the name ServiceInspObservation.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for PEQCreateServiceInspObsApplet.
	/// </summary>
	public class PEQCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		//================================================

		protected override string m_APP_SEVERSEARCH            { get { return "Welririx.AssetManagement.Plant.PEQServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH              { get { return "Welririx.AssetManagement.Plant.PEQServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH         { get { return "Welririx.AssetManagement.Plant.PEQCompTypeSearchApplet"; } }

		protected override string m_MON_SERVINSPTYPEOBS        { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV        { get { return "Welririx.AssetManagement.Plant.PEQServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSP               { get { return "Welririx.AssetManagement.Plant.PEQServiceInspection"; } }
		protected override string m_MON_SAMPLEUNIT             { get { return "Welririx.AssetManagement.Plant.PEQInspectionSampleUnit"; } }

		protected override Result SetDefaultValues()
		{
			Result result = new Result();

			result = base.SetDefaultValues();
			// Same moniker and name as the last entry the create-inspection applet adds, so both
			// applets refer to the observation by one name.
			CompList.Add("Welririx.AssetManagement.Plant.PEQServiceInspectionObservation", "ServiceInspObservation");
			
			return result;
		}

	}
}
