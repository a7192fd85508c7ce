using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// What the create wizards and the InfoViewers of the assets share.
	/// </summary>
	public abstract class AssetManagementBaseApplet : VisualApplet
	{
		/// <summary>
		/// Fills a drop-down list of the view with the units of measure of a kind (LENGTH, AREA, TIME ...).
		/// </summary>
		protected Result LoadUOMDropDownBox(string controlId, string uomType)
		{
			DropDownBox box = FindControl(controlId) as DropDownBox;
			if (box == null)
			{
				return Result.Success;
			}
			string selected = box.SelectedValue;
			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "UOM.UOMType", uomType));
			box.Items.Clear();
			box.Items.Add(new ListItem("", ""));
			foreach (UOM uom in Component.Query(typeof(UOM), criteria))
			{
				box.Items.Add(new ListItem(uom.Description, uom.Code));
			}
			box.Value = selected;
			return Result.Success;
		}
	}
}
