/*
 * Searches fluid storage inspection type observations, limited to those that belong to one
 * inspection type.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSUServiceObsSearchApplet.
	/// </summary>
	public class FSUServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region AssetObsSearchApplet Abstract Overrides

		#region properties
		protected override string m_MONIKER {
			get { return "Welririx.AssetManagement.Plant.FSUServiceInspectionTypeObservation";}
		}
		
		protected override string m_BIND {
			get { return "FSUServiceInspectionTypeObservation"; }
		}
		#endregion

		#region methods
		
		/// <summary>
		/// Builds a single condition matching the observation's inspection type key to m_ParentKey
		/// and hands it to PerformSearchAddingWhereOps. That call's outcome is folded into result
		/// with the Result + operator.
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;

			// launch search with parent key
			DBOperativeCollection oDBOperativeCollection  = new DBOperativeCollection();
			oDBOperativeCollection.Add(
				new IDOperativeByCommonID("AssetManagement.Plant", "FSUServiceInspectionTypeObservation.InspectionType.InspectionType",
				m_ParentKey));
			result += PerformSearchAddingWhereOps(oDBOperativeCollection);

			return result;
		}
		#endregion
		#endregion
	}
}
