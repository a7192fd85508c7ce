using Welririx.Lib.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Lib.AssetManagement;
using Welririx.Lib.Common;
namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	///		FACLookupServiceInspApplet.
	/// </summary>
	public class FACLookupServiceInspApplet : LookupServiceInspApplet
	{
		/// <summary>
		/// Page url
		/// </summary>
		protected override string PageUrl { get { return PagePath + "/Facility/FACLookupServiceInsp.ascx";     } }

		/// <summary>
		/// This is plant Facility type
		/// </summary>
		protected override int m_AssetType { get { return (int)AssetTypes.PFAC; }}

		/// <summary>
		/// delete inspection
		/// </summary>
		/// <param name="InspKey">inspection key to be deleted</param>
		/// <returns></returns>
		protected override Result DeleteInspection(int InspKey)
		{
			Result res = Result.Success;
			IFACServiceInspection serviceInsp = (IFACServiceInspection)NewComponent("Welririx.AssetManagement.Plant.FACServiceInspection",CurrentUser);
			// The key must be set before LoadByKey, which reads the inspection with this number.
			serviceInsp.InspectionNumber = InspKey;
			res = serviceInsp.LoadByKey();
			// Delete runs only when a record was found. When there is no data, the load Result is
			// returned and nothing is deleted.
			if(res.IsSuccess && !res.IsNoDataFound)
			{
				res = serviceInsp.Delete();
			}
			return res;
		}
	}
}
