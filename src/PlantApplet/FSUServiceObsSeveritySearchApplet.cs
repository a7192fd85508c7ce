/*
 * Searches fluid storage observation severities for one inspection type, optionally narrowed to a
 * single observation code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceObsSeveritySearchApplet.
	/// </summary>
	public class FSUServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{

		#region AssetObsSeveritySearchApplet Abstract Overrides

		#region properties
		protected override string m_MONIKER {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObSeverity";}
		}
		
		protected override string m_BIND {
			get { return "FSUServiceInspectionTypeObSeverity";}
		}
		#endregion

		#region methods
		
		/// <summary>
		/// The inspection type condition on m_ParentKey is always added. The code condition is
		/// added only when m_ObsCode is non-null and not blank after trimming, so a value such as
		/// three spaces searches by inspection type alone. The combined conditions then go to
		/// PerformSearchAddingWhereOps.
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;

			// launch search with parent key
			DBOperativeCollection oDBOperativeCollection  = new DBOperativeCollection();
			oDBOperativeCollection.Add(
				new IDOperativeByCommonID("AssetManagement.Plant", "FSUServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
				m_ParentKey));
			if ((m_ObsCode != null) && (m_ObsCode.Trim() != "")) 
			{
				oDBOperativeCollection.Add(
					new IDOperativeByCommonID("AssetManagement.Plant", "FSUServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
					m_ObsCode));
			}
			result += PerformSearchAddingWhereOps(oDBOperativeCollection);

			return result;
		}
		#endregion
		#endregion
	}
}
