using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that lists the component types an inspection type allows or the asset is linked to,
	/// and hands the one picked back to the applet that called it.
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

		/// <summary>Adds, each once, the codes of m_COMPTYPE of the components of a class whose property refers to the key.</summary>
		private void AddCodes(List<string> codes, string moniker, string property, int key)
		{
			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "X." + property, key));
			foreach (Component component in Component.Query(ServerApplication.FindType(moniker), criteria))
			{
				string code = (string)component.GetPathValue(m_COMPTYPE);
				// Each code is kept once, in first-seen order.
				if (!codes.Contains(code))
					codes.Add(code);
			}
		}

		/// <summary>Lists the component types of the inspection type and of the asset.</summary>
		public Result InitView(int typeKey, int assetKey)
		{
			ComponentCollection types = new ComponentCollection(m_MONIKER, null);
			List<string> codes = new List<string>();
			// The inspection type's codes come before the asset's.
			AddCodes(codes, m_MON_INSPTYPECOMP, "InspectionType", typeKey);
			AddCodes(codes, m_MON_ASSETLINK, "Asset", assetKey);
			foreach (string code in codes)
			{
				ComponentType type = (ComponentType)NewComponent(m_MONIKER);
				type.Code = code;
				// The load's result is not checked: a code with no stored type is still listed,
				// with only its code set.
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
			// The first key is the code, which the caller's ComponentTypePicked casts to string.
			return CloseModalView("ComponentTypePicked", keys[0]);
		}
	}
}
