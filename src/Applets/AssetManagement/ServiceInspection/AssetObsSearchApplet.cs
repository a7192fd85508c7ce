using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that searches the observations of an inspection type and hands the one picked back
	/// to the applet that called it.
	/// </summary>
	public abstract class AssetObsSearchApplet : ServiceInspectionBaseApplet
	{
		/// <summary>Key of the inspection type searched in.</summary>
		protected int m_ParentKey;

		#region Abstract Properties
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }
		#endregion

		/// <summary>The view of the search.</summary>
		protected virtual string SearchView
		{
			get { return "ObservationSearch.ascx"; }
		}

		/// <summary>The rule of the calling applet that takes the pick.</summary>
		protected virtual string PickedRule
		{
			get { return "ObservationPicked"; }
		}

		public override Result InitView(object parentKey)
		{
			// The base PerformSearch adds no criteria, so it lists every component of m_MONIKER.
			m_ParentKey = Converter.CastToInt(parentKey);
			return OpenView(SearchView);
		}

		protected override Result InitialLoad()
		{
			// The search runs each time the view loads.
			return PerformSearch();
		}

		public virtual Result PerformSearch()
		{
			return PerformSearchAddingWhereOps(new DBOperativeCollection());
		}

		/// <summary>
		/// Lists the components of m_MONIKER that satisfy the operatives under the CompList id m_BIND.
		/// </summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection whereOps)
		{
			ComponentCollection found = new ComponentCollection(m_MONIKER, null) { User = CurrentUser };
			Result result = CompList.Add(found, m_BIND) + found.Load(null, whereOps) + ShowList("gdResults", m_BIND);
			// No rows found is not an error.
			return result.IsNoDataFound ? Result.Success : result;
		}

		/// <summary>Hands the row picked back to the calling applet.</summary>
		public Result PickRule(params object[] keys)
		{
			// PickedRule names the caller's rule; the severity search overrides it.
			return CloseModalView(PickedRule, keys[0]);
		}
	}
}
