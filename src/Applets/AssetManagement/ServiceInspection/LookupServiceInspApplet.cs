using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that looks up the service inspections of an asset type (job 8).
	/// </summary>
	public abstract class LookupServiceInspApplet : VisualApplet
	{
		#region Abstract Members
		protected abstract string PageUrl { get; }
		protected abstract int m_AssetType { get; }
		/// <summary>Deletes the inspection with the key.</summary>
		protected abstract Result DeleteInspection(int InspKey);
		#endregion
	}
}
