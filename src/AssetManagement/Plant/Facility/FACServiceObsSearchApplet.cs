using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		Summary description for FACServiceObsSearchApplet.
	/// </summary>
	public class FACServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region BaseClass overriden properties
		/// <summary>
		/// This property gets class name of detail page.
		/// </summary>
		protected override string  m_MONIKER{get{return "Welririx.AssetManagement.Plant.FACServiceInspectionTypeObservation";}}
		/// <summary>
		/// This property gets the bind name 
		/// </summary>
		protected override string  m_BIND{get{return "FACServiceInspectionTypeObservation";}}
		#endregion

		#region Search overriden methods
				#region PerformSearch
				/// <summary>
				/// Begin the searching process, detail affects the end result
				/// </summary>
				/// <returns>Result</returns>
				public override Result PerformSearch()
				{
					Result res = Result.Success;
					DBOperativeCollection coll = new DBOperativeCollection();
					// This restricts results to observations whose inspection type key equals
					// m_ParentKey.
					coll.Add(new IDOperativeByCommonID("AssetManagement.Plant",
						"FACServiceInspectionTypeObservation.InspectionType.InspectionType",m_ParentKey));
					// Using += folds the search Result into the initial success, so the returned
					// Result reflects the search.
					res += PerformSearchAddingWhereOps(coll);
					return res;
				}
				#endregion
		#endregion
	}

}
