using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the detail of an inspection type observation.
	/// </summary>
	public abstract class AssetServiceInspTypeObsDetailApplet : ServiceInspectionBaseApplet
	{
		public override Result InitView(object observationKey)
		{
			ServiceInspectionTypeObservation observation = (ServiceInspectionTypeObservation)CompList.GetByID("InspTypeObs");
			observation.ObservationKey = Converter.CastToInt(observationKey);
			// Both operands of + run, so the view opens even when the load fails; the failure is
			// carried in the result.
			return observation.LoadByKey() + OpenView("InspectionTypeObservation.ascx");
		}

		public Result SaveObservationRule()
		{
			return SaveAndClose(CompList.GetByID("InspTypeObs"));
		}
	}
}
