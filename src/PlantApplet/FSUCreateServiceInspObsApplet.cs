/*
 * Adapts the inherited create-observation applet to fluid storage units. It returns the names of
 * its search applets and of its observation, severity, inspection and sample-unit component types,
 * and it adds one component list entry after the base defaults.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUCreateServiceInspObsApplet.
	/// </summary>
	public class FSUCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region AssetCreateServiceInspObsApplet Abstract Overrides
		
		#region properties
		protected override string m_APP_SEVERSEARCH {
			get { return "Welririx.AssetManagement.Plant.FSUServiceObsSeveritySearchApplet";}
		}
		
		protected override string m_APP_OBSSEARCH {
			get { return "Welririx.AssetManagement.Plant.FSUServiceObsSearchApplet";}
		}
		
		protected override string m_APP_COMPTYPESEARCH {
			get { return "Welririx.AssetManagement.Plant.FSUCompTypeSearchApplet";}
		}
		
		protected override string m_MON_SERVINSPTYPEOBS {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservation";}
		}
		
		protected override string m_MON_SERVINSPTYPESEV {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObSeverity";}
		}
		
		protected override string m_MON_SERVINSP {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspection";}
		}
		
		protected override string m_MON_SAMPLEUNIT {
			get { return "Welririx.AssetManagement.Plant.FSUInspectionSampleUnit";}
		}
		#endregion
		
		#region methods
		/// <summary>
		/// Calls the base first, then adds the observation type under the key
		/// ServiceInspObservation, the same key FSUCreateServiceInspApplet uses for this type. The
		/// base call's Result is returned.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionObservation",
				"ServiceInspObservation");

			return result;
		}
		#endregion
		#endregion
	}
}
