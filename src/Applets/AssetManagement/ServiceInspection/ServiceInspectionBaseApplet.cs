using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// What the service-inspection applets share: their views, the lists of components that refer to another,
	/// and going back to the applet that called them.
	/// </summary>
	public abstract class ServiceInspectionBaseApplet : VisualApplet
	{
		/// <summary>Shows a view of the Asset Management service-inspection views (shared by the asset types).</summary>
		protected Result OpenView(string view)
		{
			return OpenWindow(PagePath + "/../AssetManagementApplet/" + view, Width, Height);
		}

		/// <summary>
		/// Puts under the CompList id the stored components of a class whose property refers to the key.
		/// </summary>
		protected Result ListItems(string id, string moniker, string parentProperty, object parentKey)
		{
			ComponentCollection items = new ComponentCollection(moniker, parentProperty) { ParentKey = parentKey, User = CurrentUser };
			return CompList.Add(items, id) + LoadList(items);
		}

		/// <summary>Shows the list under the CompList id in the view's grid, where the view has it.</summary>
		protected Result ShowList(string gridId, string id)
		{
			Grid grid = FindControl(gridId) as Grid;
			if (grid != null)
				grid.Bind = id;
			return Result.Success;
		}

		/// <summary>Loads a list; an empty one is no failure.</summary>
		protected static Result LoadList(IComponent items)
		{
			Result result = items.Load();
			return result.IsNoDataFound ? Result.Success : result;
		}

		/// <summary>
		/// Stores the new component of a list's view (its fields valid), then shows the view again with a new one.
		/// </summary>
		protected Result AddAndRenew(string id, string moniker, string view)
		{
			if (!ValidatePageControls())
				return Result.Success;
			Result result = CompList.GetByID(id).Save();
			return result.HasFailed ? result : CompList.Add(moniker, id) + OpenView(view);
		}

		/// <summary>
		/// Stores a component whose view's fields are valid, then goes back to the calling applet.
		/// </summary>
		protected Result SaveAndClose(IComponent component)
		{
			if (!ValidatePageControls())
				return Result.Success;
			Result result = component.Save();
			return result.HasFailed ? result : CloseModalView((string)null);
		}
	}
}
