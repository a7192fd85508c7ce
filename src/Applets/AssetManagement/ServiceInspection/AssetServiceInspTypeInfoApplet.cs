using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains an inspection type and its access group (job 11).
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
			Result result = typeKey == 0 ? Result.Success : InspType.LoadByKey();
			InspType.AssetType = assetType;
			((ServiceInspectionTypeCollection)CompList.GetByID("InspTypes")).AssetType = assetType;
			return result + OpenView("InspectionTypeInfo.ascx");
		}

		/// <summary>Lists the inspection types of the asset type.</summary>
		protected override Result InitialLoad()
		{
			return LoadList(CompList.GetByID("InspTypes"));
		}

		/// <summary>
		/// Stores the inspection type, whose code and description no other type of the asset type may have; a new
		/// type gets its access group, below the module's, with the user in it.
		/// </summary>
		public Result SaveTypeRule()
		{
			if (!ValidatePageControls())
				return Result.Success;
			ServiceInspectionType type = InspType;
			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspectionType.AssetType", type.AssetType));
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspectionType.InspectionType", ComparisonOperator.NotEqual, type.InspectionType));
			bool unique = true;
			foreach (ServiceInspectionType other in Component.Query(ServerApplication.FindType(m_MON_SERVINSPTYPE), criteria))
			{
				if (string.Equals(other.Code, type.Code, StringComparison.OrdinalIgnoreCase))
				{
					SetValidationMessage("EBCode", "Another inspection type has this code.");
					unique = false;
				}
				if (string.Equals(other.Description, type.Description, StringComparison.OrdinalIgnoreCase))
				{
					SetValidationMessage("EBDescription", "Another inspection type has this description.");
					unique = false;
				}
			}
			if (!unique)
				return Result.Success;
			Result result = Result.Success;
			if (type.InspectionType == 0)
			{
				type.AccessGroup = m_InspTypeAccessGroupPath + type.Code;
				result = CurrentUser.CreateAccessGroup(m_InspTypeParentAccessGroupKey, type.AccessGroup);
			}
			return result.HasFailed ? result : SaveAndClose(type);
		}
	}
}
