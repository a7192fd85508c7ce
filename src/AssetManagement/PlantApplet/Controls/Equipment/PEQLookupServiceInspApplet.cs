/*
 * Plant-equipment version of the service inspection lookup. It names the lookup control and the
 * PEQ asset type, and deletes an inspection by loading it by number, then deleting it only if a
 * record was found.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Plant 
{
	/// <summary>
	/// Summary description for PEQLookupServiceInspApplet.
	/// </summary>
	public class PEQLookupServiceInspApplet : LookupServiceInspApplet
	{
		
		//========================
		protected override string PageUrl         { get { return PagePath + "/Equipment/PEQLookupServiceInsp.ascx";  } }
		protected override int m_AssetType        { get { return (int)AssetTypes.PEQ; } }


		
		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;
			
			IPEQServiceInspection serviceInsp = 
				(IPEQServiceInspection) NewComponent("Welririx.AssetManagement.Plant.PEQServiceInspection", CurrentUser);

			serviceInsp.InspectionNumber = InspKey;
			result = serviceInsp.LoadByKey();
			// A missing record comes back as LoadByKey's no-data result, and nothing is deleted.
			if(result.IsSuccess && !result.IsNoDataFound)
			{
				result = serviceInsp.Delete();
			}

			return result;
		}


	}
}
