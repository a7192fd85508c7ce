using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that lists the component types an inspection type allows or the asset is linked to,
	/// and hands the one picked back to the applet that called it (job 9).
	/// </summary>
	public abstract class AssetCompTypeSearchApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_BIND { get; }
		protected abstract string m_MONIKER { get; }
		protected abstract string m_MON_ASSETLINK { get; }
		protected abstract string m_MON_INSPTYPECOMP { get; }
		/// <summary>Path of the component type's code in the allowed and linked components.</summary>
		protected abstract string m_COMPTYPE { get; }
		#endregion

		/// <summary>The codes of m_COMPTYPE of the components of a class whose property refers to the key.</summary>
		private IEnumerable<string> Codes(string moniker, string property, int key)
		{
			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "X." + property, key));
			return Component.Query(ServerApplication.FindType(moniker), criteria).Select(c => (string)c.GetPathValue(m_COMPTYPE));
		}

		/// <summary>Lists the component types of the inspection type and of the asset.</summary>
		public Result InitView(int typeKey, int assetKey)
		{
			ComponentCollection types = new ComponentCollection(m_MONIKER, null);
			foreach (string code in Codes(m_MON_INSPTYPECOMP, "InspectionType", typeKey).Union(Codes(m_MON_ASSETLINK, "Asset", assetKey)).Distinct())
			{
				ComponentType type = (ComponentType)NewComponent(m_MONIKER);
				type.Code = code;
				type.LoadByKey();
				types.Add(type);
			}
			return CompList.Add(types, m_BIND) + OpenView("CompTypeSearch.ascx");
		}

		protected override Result InitialLoad()
		{
			return ShowList("gdResults", m_BIND);
		}

		/// <summary>Hands the component type picked back to the calling applet.</summary>
		public Result PickRule(params object[] keys)
		{
			return CloseModalView("ComponentTypePicked", keys[0]);
		}
	}
}
