/*
 * Records one observation on a stored service inspection. Everything it works on is kept in
 * CompList under the ids "ServiceInsp", "ServiceInspObservation" and "SampleUnits". InitView loads
 * the inspection, links the observation to it and lists its sample units, which InitialLoad then
 * offers in a drop-down. The observation, severity and component-type pickers open search applets.
 * Each search applet hands its pick back to the matching *Picked method, which loads the picked
 * definition and copies it into the observation. A severity search needs an observation picked
 * first, and saving needs one too.
 */
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that records an observation on a service inspection: the observation, its
	/// severity and the component type are picked through their search applets.
	/// </summary>
	public abstract class AssetCreateServiceInspObsApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }
		#endregion

		private ServiceInspection Inspection
		{
			get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); }
		}

		private ServiceInspectionObservation Observation
		{
			get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); }
		}

		/// <summary>Shows a new observation of the inspection with the key.</summary>
		public override Result InitView(object inspectionKey)
		{
			// The inspection component has to be added before the Inspection property is used,
			// because that property reads it back from CompList by the id "ServiceInsp".
			Result result = CompList.Add(m_MON_SERVINSP, "ServiceInsp");
			Inspection.InspectionNumber = Converter.CastToInt(inspectionKey);
			if (Inspection.LoadByKey().IsNoDataFound)
				return new Result(4610060, ResultSeverity.Error, "There is no service inspection " + inspectionKey + ".");
			// Setting the inspection number here links the observation to this inspection, so
			// SaveAndClose later stores it under that inspection.
			Observation.Inspection.InspectionNumber = Inspection.InspectionNumber;
			return result + ListItems("SampleUnits", m_MON_SAMPLEUNIT, "Inspection", Inspection.InspectionNumber) + OpenView("CreateObservation.ascx");
		}

		/// <summary>Offers the sample units of the inspection.</summary>
		protected override Result InitialLoad()
		{
			DropDownBox units = FindControl("ddbSampleUnit") as DropDownBox;
			if (units != null)
			{
				// The blank first entry lets the user choose no sample unit. Each other entry
				// shows the unit number and carries the sample unit key as text.
				units.Items.Add(new ListItem("", ""));
				foreach (InspectionSampleUnit unit in (System.Collections.IEnumerable)CompList.GetByID("SampleUnits"))
					units.Items.Add(new ListItem(unit.UnitNumber, unit.SampleUnitKey.ToString()));
			}
			return Result.Success;
		}

		#region Pickers
		public Result SearchObservation()
		{
			return CallChildApplet(m_APP_OBSSEARCH, this, false, Inspection.InspectionType.InspectionType);
		}

		public Result SearchSeverity()
		{
			// A key of 0 means no observation has been picked. The severity search needs the
			// observation's code, so it cannot run without one.
			if (Observation.Observation.ObservationKey == 0)
			{
				SetValidationMessage("ebObservation", "Pick the observation first.");
				return Result.Success;
			}
			return CallChildApplet(m_APP_SEVERSEARCH, this, false, Inspection.InspectionType.InspectionType, Observation.Observation.ObservationCode);
		}

		public Result SearchComponentType()
		{
			// AssetCompTypeSearchApplet.InitView takes these two keys in this order. Its PickRule
			// returns the picked code to ComponentTypePicked.
			return CallChildApplet(m_APP_COMPTYPESEARCH, this, false, Inspection.InspectionType.InspectionType, Inspection.Asset.AssetKey);
		}

		/// <summary>Takes the observation picked; a severity of another observation is dropped.</summary>
		public Result ObservationPicked(params object[] keys)
		{
			ServiceInspectionTypeObservation picked = (ServiceInspectionTypeObservation)NewComponent(m_MON_SERVINSPTYPEOBS);
			picked.ObservationKey = Converter.CastToInt(keys[0]);
			Result result = picked.LoadByKey() + Observation.Observation.CopyFrom(picked, true);
			// For example, if the current severity belongs to observation 12 and observation 15 is
			// picked, 12 differs from 15 and the severity is cleared.
			if (Observation.Severity.ObservationDefinitionKey.ObservationKey != picked.ObservationKey)
				Observation.Severity.Clear();
			return result;
		}

		public Result SeverityPicked(params object[] keys)
		{
			ServiceInspectionTypeObSeverity picked = (ServiceInspectionTypeObSeverity)NewComponent(m_MON_SERVINSPTYPESEV);
			picked.SeverityKey = Converter.CastToInt(keys[0]);
			return picked.LoadByKey() + Observation.Severity.CopyFrom(picked, true);
		}

		public Result ComponentTypePicked(params object[] keys)
		{
			// keys[0] is the component type code handed back by the search applet's PickRule, so
			// it is cast to string.
			Observation.ComponentType.Code = (string)keys[0];
			Result result = Observation.ComponentType.LoadByKey();
			// An unknown code is not reported as an error. The code stays on the observation
			// without any loaded details.
			return result.IsNoDataFound ? Result.Success : result;
		}
		#endregion

		/// <summary>Stores the observation, which must have been picked, and goes back to the inspection.</summary>
		public Result SaveObservationRule()
		{
			if (Observation.Observation.ObservationKey == 0)
			{
				SetValidationMessage("ebObservation", "Pick an observation.");
				return Result.Success;
			}
			return SaveAndClose(Observation);
		}
	}
}
