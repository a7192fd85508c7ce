namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that searches the severities of an inspection type's observations (job 9).
	/// </summary>
	public abstract class AssetObsSeveritySearchApplet : AssetObsSearchApplet
	{
		/// <summary>Code of the observation whose severities are searched, if any.</summary>
		protected string m_ObsCode;
	}
}
