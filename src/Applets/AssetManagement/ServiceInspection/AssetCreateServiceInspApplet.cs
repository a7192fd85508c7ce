using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that creates a service inspection of an asset from its InfoViewer: the inspection
	/// types the user's access groups open, the schedule, sample units and comments; saved with the type's
	/// indexes to rate, the inspection opens in its update applet.
	/// </summary>
	public abstract class AssetCreateServiceInspApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_PAGE_CREATESERVINSP { get; }
		protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
		protected abstract string m_ASSETNAME { get; }
		protected abstract string m_ASSETTYPE { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_INDXHIST { get; }
		protected abstract string m_MON_SERVINSPTYPEINDX { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }
		protected abstract string m_APP_INFOVIEWER { get; }
		protected abstract string m_APP_INFOBUTTON { get; }
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }
		#endregion

		private ServiceInspection Inspection
		{
			// Read from CompList on every use, never cached.
			get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); }
		}

		/// <summary>Shows the create page for the asset with the key.</summary>
		public override Result InitView(object assetKey)
		{
			Inspection.Asset.AssetKey = Converter.CastToInt(assetKey);
			// An unknown asset stops here with error 4610030, before the sample unit lists are
			// added.
			if (Inspection.Asset.LoadByKey().IsNoDataFound)
				return new Result(4610030, ResultSeverity.Error, "There is no " + m_ASSETNAME + " " + assetKey + ".");
			// Units collect here without a parent key; SaveRule sets it once the inspection has
			// its number.
			Result result = CompList.Add(new ComponentCollection(m_MON_SAMPLEUNIT, "Inspection"), "SampleUnits");
			// "SampleUnit" holds the unit being entered; AddSampleUnitRule replaces it after each
			// add.
			return result + CompList.Add(m_MON_SAMPLEUNIT, "SampleUnit") + OpenWindow(m_PAGE_CREATESERVINSP, Width, Height);
		}

		/// <summary>
		/// The inspection types of the asset's type that an access group of the user below the module's opens.
		/// </summary>
		private List<ServiceInspectionType> OfferedTypes()
		{
			DBOperativeCollection criteria = new DBOperativeCollection();
			// Only types of the loaded asset's asset type are queried.
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspectionType.AssetType", Inspection.Asset.AssetType.AssetType));
			List<string> groups = new List<string>();
			foreach (string group in CurrentUser.AccessGroups)
			{
				// The prefix test ignores case; groups are upper-cased so the match against a
				// type's group ignores case as well.
				if (group.StartsWith(m_InspTypeAccessGroupPath, StringComparison.OrdinalIgnoreCase))
					groups.Add(group.ToUpperInvariant());
			}
			List<ServiceInspectionType> offered = new List<ServiceInspectionType>();
			foreach (ServiceInspectionType type in Component.Query(ServerApplication.FindType(m_MON_SERVINSPTYPE), criteria))
			{
				// A type's access group must equal one of the user's groups as a whole, not by
				// prefix.
				if (groups.Contains(type.AccessGroup.ToUpperInvariant()))
					offered.Add(type);
			}
			return offered;
		}

		/// <summary>Lists the inspection types offered on the create page.</summary>
		protected override Result InitialLoad()
		{
			Grid types = FindControl("gdInspTypes") as Grid;
			// Only the create page lists types; other views of this applet skip it.
			if (types == null || Page.ViewPage != m_PAGE_CREATESERVINSPNAME)
				return Result.Success;
			List<ServiceInspectionType> offered = OfferedTypes();
			types.ShowItems(offered);
			// An empty list is still shown before the message.
			if (offered.Count == 0)
				OpenMessageBox("No inspection type of this " + m_ASSETTYPE + " is open to you.");
			return Result.Success;
		}

		/// <summary>Takes the offered inspection type of a row, with its cycle.</summary>
		public Result ChooseInspType(params object[] keys)
		{
			ServiceInspectionType type = null;
			// The offered types are queried again, so a posted key for a type not open to the user
			// is refused; the last match wins.
			foreach (ServiceInspectionType offered in OfferedTypes())
			{
				if (offered.InspectionType == Converter.CastToInt(keys[0]))
					type = offered;
			}
			if (type == null)
				return new Result(4610031, ResultSeverity.Error, "The inspection type is not open to you.");
			// Both the "ServiceInspType" component and the inspection's own type get copies.
			CompList.GetByID("ServiceInspType").CopyFrom(type, true);
			Inspection.InspectionType.CopyFrom(type, true);
			Inspection.CyclePeriod = type.CyclePeriod;
			Inspection.RecurringInd = type.RecurringInd;
			SetControlValue("inspType", type.Code);
			SetControlValue("inspTypeEditBox", type.Description);
			return Result.Success;
		}

		/// <summary>Adds the sample unit entered, its fields valid (its area from its length and width when not given).</summary>
		public Result AddSampleUnitRule()
		{
			if (!ValidatePageControls())
				return Result.Success;
			InspectionSampleUnit unit = (InspectionSampleUnit)CompList.GetByID("SampleUnit");
			// An area of 0 means not given: length 4 and width 2.5 give area 10.
			if (unit.Area == 0)
				unit.Area = unit.Length * unit.Width;
			// A new blank unit replaces the one just added, so the next entry does not change a
			// unit already in the collection.
			return ((ComponentCollection)CompList.GetByID("SampleUnits")).Add(unit) + CompList.Add(m_MON_SAMPLEUNIT, "SampleUnit");
		}

		/// <summary>
		/// Stores the inspection with its sample units and an index history for each index of its type, then
		/// opens it in its update applet.
		/// </summary>
		public Result SaveRule()
		{
			if (!ValidatePageControls())
				return Result.Success;
			ServiceInspection inspection = Inspection;
			// Type key 0 means no type has been chosen.
			if (inspection.InspectionType.InspectionType == 0)
			{
				SetValidationMessage("inspType", "Choose an inspection type.");
				return Result.Success;
			}
			// The inspection is saved first so its InspectionNumber exists for the histories and
			// units.
			Result result = inspection.Save();
			if (result.HasFailed)
				return result;
			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "ServiceInspectionTypeIndex.InspectionType", inspection.InspectionType.InspectionType));
			foreach (ServiceInspectionTypeIndex index in Component.Query(ServerApplication.FindType(m_MON_SERVINSPTYPEINDX), criteria))
			{
				IndexHistory history = (IndexHistory)NewComponent(m_MON_INDXHIST);
				history.Inspection.InspectionNumber = inspection.InspectionNumber;
				history.Index.IndexKey = index.IndexKey;
				// A failed history does not stop the loop; failures add up and the units are still
				// saved.
				result += history.Save();
			}
			ComponentCollection units = (ComponentCollection)CompList.GetByID("SampleUnits");
			units.ParentKey = inspection.InspectionNumber;
			result += units.Save();
			// The update applet opens only when nothing failed, under this applet's parent.
			return result.HasFailed ? result : CallChildApplet(m_APP_INFOVIEWER, ParentApplet, false, inspection.InspectionNumber);
		}

		/// <summary>Shows the instructions of the inspection type chosen.</summary>
		public Result InfoRule()
		{
			int type = Inspection.InspectionType.InspectionType;
			// Key 0 means no type has been chosen.
			if (type == 0)
			{
				SetValidationMessage("inspType", "Choose an inspection type.");
				return Result.Success;
			}
			return CallChildApplet(m_APP_INFOBUTTON, this, false, type);
		}
	}
}
