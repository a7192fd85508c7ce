using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the component types an inspection type covers.
	/// </summary>
	public abstract class AssetServiceInspCompInfoApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		/// <summary>The inspection type class; its component types are of this class name + "Comp".</summary>
		protected abstract string m_MON_SERVTYPES { get; }
		#endregion

		private ServiceInspectionType InspType
		{
			get { return (ServiceInspectionType)CompList.GetByID("InspType"); }
		}

		public override Result InitView(object typeKey)
		{
			InspType.InspectionType = Converter.CastToInt(typeKey);
			// Component types use the class named m_MON_SERVTYPES + "Comp". "TypeComponent" is the
			// entry the user fills to add a row.
			Result result = InspType.LoadByKey() + CompList.Add(m_MON_SERVTYPES + "Comp", "TypeComponent");
			return result + OpenView("InspectionTypeComponents.ascx");
		}

		protected override Result InitialLoad()
		{
			// Lists only the component types whose InspectionType is the type loaded in InitView.
			return ListItems("TypeComponents", m_MON_SERVTYPES + "Comp", "InspectionType", InspType.InspectionType);
		}

		/// <summary>Adds the component type entered to the inspection type.</summary>
		public Result AddComponentTypeRule()
		{
			((ServiceInspectionTypeComp)CompList.GetByID("TypeComponent")).InspectionType.InspectionType = InspType.InspectionType;
			// The entry was tied to the loaded inspection type just above, so the added row
			// belongs to that type.
			return AddAndRenew("TypeComponent", m_MON_SERVTYPES + "Comp", "InspectionTypeComponents.ascx");
		}
	}
}
