using Welririx.Core;
using Welririx.Core.BaseClasses;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceInspTypeObsInfoApplet.
	/// </summary>
	public class FSUServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{

		#region AssetServiceInspTypeObsInfoApplet Abstract Method Overrides

		#region properties
		protected override string m_MON_SERVINSPTYPEOBS{
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservation";}
		}
		/// <summary>
		/// Points at the observation detail popup, not the service detail popup used by
		/// FSUCreateServiceTypeDetailApplet.
		/// </summary>
		protected override string m_APP_SERVDETAILPOP {
			get { return "Welririx.AssetManagement.Plant.FSUServiceObsDetailPopApplet";}
		}
		#endregion

	#region methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Define bind collection name & component names for base 
			// class to clone available detail pages into current tab.
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservationCollection", 
				m_CL_SERVINSPTYPEOBS);
			// The names come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION, so
			// only the monikers here are FSU-specific.
			CompList.Add("Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservation", 
				m_CL_OBSERVATION);
			
			return result;
		}
		#endregion
		#endregion
		}
}
