using System;
using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACServiceInspTypeObsSevInfoApplet
	/// </summary>
	public class FACServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region Component Overrides
		/// <summary>
		/// Service Insp Type Observation Severity Moniker
		/// </summary>
		protected override string  m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObSeverity"; } }
		#endregion

		#region Default Values
		/// <summary>
		/// Default Value
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// Sets CompList
			Result res = base.SetDefaultValues() ; 
			// This registers the severity collection class, not the single severity named by
			// m_MON_SERVINSPTYPEOBSEV.
			CompList.Add("Welririx.AssetManagement.Plant.FACServiceInspectionTypeObSeverityCollection","ObsSeverity");
			return res;
		}
		#endregion

	}
}
