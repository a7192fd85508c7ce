using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Core.Parameters;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceObsDetailPopApplet.
	/// </summary>
	public class FACServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region Component Overrides
		/// <summary>
		/// Service Observation Moniker
		/// </summary>
		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionObservation"; } }
		/// <summary>
		/// Detail Page Select Applet
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL {get {return "Welririx.AssetManagement.Plant.FACServiceDetailPageSelectApplet";}}
		/// <summary>
		/// Create a new Service Inspection Type Detail
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL {get {return "Welririx.AssetManagement.Plant.FACCreateServiceTypeDetailApplet";}}
		#endregion
	}
}
