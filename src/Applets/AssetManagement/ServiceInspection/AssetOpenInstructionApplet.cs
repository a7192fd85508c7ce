using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that shows the instructions of an inspection type.
	/// </summary>
	public abstract class AssetOpenInstructionApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		/// <summary>The inspection type class.</summary>
		protected abstract string m_MON_SERVINSP { get; }
		#endregion

		public override Result InitView(object typeKey)
		{
			// "InspType" is added fresh before it is read back.
			Result result = CompList.Add(m_MON_SERVINSP, "InspType");
			ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
			type.InspectionType = Converter.CastToInt(typeKey);
			Result loaded = type.LoadByKey();
			// An unknown type stops here with error 4610050, without opening the view.
			if (loaded.IsNoDataFound)
				return new Result(4610050, ResultSeverity.Error, "There is no inspection type " + typeKey + ".");
			return result + loaded + OpenView("Instructions.ascx");
		}
	}
}
