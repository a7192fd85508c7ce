/*
 * Points the inherited lookup applet at the fluid storage lookup control and asset type, and
 * supplies the delete step for a chosen inspection.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Summary description for FSULookupServiceInspApplet.
	/// </summary>
	public class FSULookupServiceInspApplet : LookupServiceInspApplet
	{

		#region LookupServiceInspApplet Abstract Method Overrides
		protected override string PageUrl	{
			get{return PagePath+@"/FluidStorage/FSULookupServiceInsp.ascx";}
		}

		protected override int m_AssetType	{
			get { return (int) EnumAssetType.FluidStorageUnit;}
		}

		
		/// <summary>
		/// Loads the inspection by number before deleting it. When the key matches no row the load
		/// reports no data, Delete is skipped, and that load result is returned.
		/// </summary>
		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;
			IFSUServiceInspection FSUServInsp = (IFSUServiceInspection) NewComponent("Welririx.AssetManagement.Plant.FSUServiceInspection", CurrentUser);
			FSUServInsp.InspectionNumber = InspKey;
			result = FSUServInsp.LoadByKey();
			if(result.IsSuccess && !result.IsNoDataFound)
			{
				result = FSUServInsp.Delete();
			}

			return result;
		}
		#endregion
		}
}
