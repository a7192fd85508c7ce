using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains an inspection type and its access group.
	/// </summary>
	public abstract class AssetServiceInspTypeInfoApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract int m_InspTypeParentAccessGroupKey { get; }
		#endregion

		private ServiceInspectionType InspType
		{
			get { return (ServiceInspectionType)CompList.GetByID("InspType"); }
		}

		/// <summary>
		/// Shows the inspection type with the key, or a new one (key 0) of the asset type.
		/// </summary>
		public Result InitView(int typeKey, int assetType)
		{
			InspType.InspectionType = typeKey;
			// Key 0 means a new type, so nothing is loaded.
			Result result = typeKey == 0 ? Result.Success : InspType.LoadByKey();
			// Set after the load, so the passed asset type overrides the stored one, even on an
			// existing type.
			InspType.AssetType = assetType;
			((ServiceInspectionTypeCollection)CompList.GetByID("InspTypes")).AssetType = assetType;
			return result + OpenView("InspectionTypeInfo.ascx");
		}

		/// <summary>Lists the inspection types of the asset type.</summary>
		protected override Result InitialLoad()
		{
			// The list is filtered by the asset type set in InitView.
			return LoadList(CompList.GetByID("InspTypes"));
		}

		/// <summary>
		/// Stores the inspection type; a new type gets its access group, below the module's, with the user in it.
		/// </summary>
		public Result SaveTypeRule()
		{
			// On failed validation nothing is stored and no error is returned.
			if (!ValidatePageControls())
				return Result.Success;
			ServiceInspectionType type = InspType;
			Result result = Result.Success;
			if (type.InspectionType == 0)
			{
				// The group name is the path followed by the type code; for example, path "Insp/"
				// and code "P1" give "Insp/P1".
				type.AccessGroup = m_InspTypeAccessGroupPath + type.Code;
				result = CurrentUser.CreateAccessGroup(m_InspTypeParentAccessGroupKey, type.AccessGroup);
			}
			// The type is saved only if creating the group succeeded. An existing type (key not 0)
			// keeps its group and creates none.
			return result.HasFailed ? result : SaveAndClose(type);
		}
	}
}
