using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that shows an observation with the detail page of its inspection that describes it,
	/// with the actions to pick that page or create one.
	/// </summary>
	public abstract class AssetServiceObsDetailPopApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
		#endregion

		private ServiceInspectionObservation Observation
		{
			get { return (ServiceInspectionObservation)CompList.GetByID("InspObservation"); }
		}

		/// <summary>
		/// Shows the recorded observation with the key; with key 0, the inspection type's observation with the
		/// second key, as it would be recorded.
		/// </summary>
		public Result InitView(int observationKey, int typeObservationKey)
		{
			// The Observation property looks the entry up by this id, so it must be added before
			// any key is set.
			Result result = CompList.Add(m_MON_SERVINSPOBS, "InspObservation");
			Observation.InspObservationKey = observationKey;
			// Both keys are set, but only one drives the load below.
			Observation.Observation.ObservationKey = typeObservationKey;
			// With key 0 only the type's observation is loaded, and the recorded one stays
			// unsaved. ForInspection then blocks picking or creating a detail page.
			result += observationKey == 0 ? Observation.Observation.LoadByKey() : Observation.LoadByKey();
			return result + OpenView("ServiceObsDetailPop.ascx");
		}

		public override Result InitView(object observationKey)
		{
			// This entry point only takes a recorded observation, so the type observation key is
			// 0.
			return InitView(Converter.CastToInt(observationKey), 0);
		}

		public Result PickDetailPage()
		{
			return ForInspection(m_APP_SERVINSPDETAILPAGESEL, Observation.Inspection.InspectionNumber);
		}

		public Result CreateDetailPage()
		{
			return ForInspection(m_APP_SERVINSPCREATEDETAIL, Observation.Inspection.InspectionType.InspectionType, Observation.Inspection.InspectionNumber);
		}

		/// <summary>Makes the detail page picked the one that describes the observation.</summary>
		public Result ShowDetail(params object[] keys)
		{
			Observation.Detail.DetailKey = Converter.CastToInt(keys[0]);
			// Reloads after saving so the shown observation reflects the stored link. Both
			// operands of + run, so the reload happens even if the save fails.
			return Observation.Save() + Observation.LoadByKey();
		}

		private Result ForInspection(string moniker, params object[] args)
		{
			// An unrecorded observation has no inspection to pick or create a page for. The user
			// gets a message and no error is returned.
			if (Observation.InspObservationKey == 0)
			{
				OpenMessageBox("Record the observation on an inspection first.");
				return Result.Success;
			}
			return CallChildApplet(moniker, this, false, args);
		}
	}
}
