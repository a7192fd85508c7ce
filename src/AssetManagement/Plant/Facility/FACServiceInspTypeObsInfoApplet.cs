using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.Common;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceInspTypeObsInfoApplet
	/// </summary>
	public class FACServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		#region Component Overrides
		/// <summary>
		/// This is class name of service inspection type observation
		/// </summary>
		protected override string  m_MON_SERVINSPTYPEOBS {get {return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservation";}}
		/// <summary>
		/// This is applet name of detail applet
		/// </summary>
		protected override string  m_APP_SERVDETAILPOP {get {return "Welririx.AssetManagement.Plant.FACServiceObsDetailPopApplet";} }
		#endregion

		#region Defaults
		/// <summary>
		/// Default Value
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// The registration names come from the base members m_CL_SERVINSPTYPEOBS and
			// m_CL_OBSERVATION instead of literals, so they follow whatever the base defines.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS) ;
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservation",m_CL_OBSERVATION);
			return res;
		}
		#endregion

	}
}
