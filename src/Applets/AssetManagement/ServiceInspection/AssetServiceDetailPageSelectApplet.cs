using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that picks a detail page of an inspection for the applet that called it.
	/// </summary>
	public abstract class AssetServiceDetailPageSelectApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }
		#endregion

		/// <summary>Lists the detail pages of the inspection with the key.</summary>
		public override Result InitView(object inspectionKey)
		{
			// The pages are listed before the view opens, so InitialLoad can show them.
			return ListItems(m_BIND, m_MONIKER, "Inspection", Converter.CastToInt(inspectionKey)) + OpenView("DetailPageSelect.ascx");
		}

		protected override Result InitialLoad()
		{
			return ShowList("gdDetailPages", m_BIND);
		}

		/// <summary>Hands the detail page of a row back to the calling applet.</summary>
		public Result PickDetailPage(params object[] keys)
		{
			// The key goes back as an int to the caller's ShowDetail rule.
			return CloseModalView("ShowDetail", Converter.CastToInt(keys[0]));
		}
	}
}
