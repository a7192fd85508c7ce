using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that maintains the detail pages linked to an inspection type.
	/// </summary>
	public abstract class AssetServiceTypeDetailPageApplet : ServiceInspectionBaseApplet
	{
		/// <summary>Key of the inspection type.</summary>
		private int m_TypeKey;

		#region Abstract Properties
		protected abstract string m_APP_CREATESERVDETAIL { get; }
		#endregion

		public override Result InitView(object typeKey)
		{
			// Kept for InitialLoad and NewDetailPage on later requests.
			m_TypeKey = Converter.CastToInt(typeKey);
			return OpenView("InspectionTypeDetailPages.ascx");
		}

		/// <summary>Lists the detail pages of the inspection type.</summary>
		protected override Result InitialLoad()
		{
			ServiceInspectionTypeDetailCollection links = (ServiceInspectionTypeDetailCollection)CompList.GetByID("DetailLinks");
			// Restricts the list to the detail pages linked to this type.
			links.InspectionType = m_TypeKey;
			return LoadList(links);
		}

		/// <summary>Creates a detail page of the inspection type.</summary>
		public Result NewDetailPage()
		{
			// Passes the type key and 0, in the same order as the detail popups pass the type and
			// the inspection number, so no inspection is given.
			return CallChildApplet(m_APP_CREATESERVDETAIL, this, false, m_TypeKey, 0);
		}
	}
}
