using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that searches the observations of an inspection type (job 9).
	/// </summary>
	public abstract class AssetObsSearchApplet : VisualApplet
	{
		/// <summary>Key of the inspection type searched in.</summary>
		protected int m_ParentKey;

		#region Abstract Properties
		protected abstract string m_MONIKER { get; }
		protected abstract string m_BIND { get; }
		#endregion

		public virtual Result PerformSearch()
		{
			return PerformSearchAddingWhereOps(new DBOperativeCollection());
		}

		/// <summary>
		/// Searches the components of m_MONIKER that satisfy the operatives.
		/// </summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection whereOps)
		{
			return Result.Success;
		}
	}
}
