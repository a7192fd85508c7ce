using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that searches the severities of an inspection type's observations, of the observation
	/// with the code given.
	/// </summary>
	public abstract class AssetObsSeveritySearchApplet : AssetObsSearchApplet
	{
		/// <summary>Code of the observation whose severities are searched, if any.</summary>
		protected string m_ObsCode;

		protected override string SearchView
		{
			get { return "SeveritySearch.ascx"; }
		}

		protected override string PickedRule
		{
			get { return "SeverityPicked"; }
		}

		public Result InitView(int parentKey, string obsCode)
		{
			// The code is stored before the base InitView opens the view, whose load runs the
			// search.
			m_ObsCode = obsCode;
			return InitView(parentKey);
		}
	}
}
