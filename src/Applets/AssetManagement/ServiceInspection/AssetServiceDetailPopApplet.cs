using Welririx.Core;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of an applet that shows the detail of a service inspection on a detail page, to fill, with the
	/// actions to pick another detail page of the inspection or create one.
	/// </summary>
	public abstract class AssetServiceDetailPopApplet : ServiceInspectionBaseApplet
	{
		#region Abstract Properties
		/// <summary>
		/// CompList class name of the detail component this applet loads.
		/// </summary>
		protected abstract string m_MON_SERVINSPDETAIL { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
		#endregion

		private ServiceInspectionDetail Detail
		{
			get { return (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail"); }
		}

		public override Result InitView(object detailKey)
		{
			return ShowDetail(detailKey);
		}

		/// <summary>Shows the detail with the key (the one picked).</summary>
		public Result ShowDetail(params object[] keys)
		{
			// The Detail property looks the entry up by this id, so it must be added before the
			// key is set on it.
			Result result = CompList.Add(m_MON_SERVINSPDETAIL, "ServiceInspDetail");
			// Only the first key is used; any further keys are ignored.
			Detail.DetailKey = Converter.CastToInt(keys[0]);
			return result + Detail.LoadByKey() + OpenView("ServiceDetailPop.ascx");
		}

		public Result PickDetailPage()
		{
			return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, this, false, Detail.Inspection.InspectionNumber);
		}

		public Result CreateDetailPage()
		{
			// The create applet gets the inspection type key first and the inspection number
			// second.
			return CallChildApplet(m_APP_SERVINSPCREATEDETAIL, this, false, Detail.TypeDetail.InspectionType.InspectionType, Detail.Inspection.InspectionNumber);
		}

		public Result SaveDetailRule()
		{
			return SaveAndClose(Detail);
		}
	}
}
