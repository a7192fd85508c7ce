using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the detail of an inspection type: its cycle and its instructions.
	/// </summary>
	public abstract class AssetServInspTypeDetailApplet : ServiceInspectionBaseApplet
	{
		public override Result InitView(object typeKey)
		{
			// "InspType" is read as already in CompList; it is not added here.
			ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
			type.InspectionType = Converter.CastToInt(typeKey);
			// The view opens even when the load fails; both results are combined.
			return type.LoadByKey() + OpenView("InspectionTypeDetail.ascx");
		}

		public Result SaveTypeDetailRule()
		{
			return SaveAndClose(CompList.GetByID("InspType"));
		}
	}
}
