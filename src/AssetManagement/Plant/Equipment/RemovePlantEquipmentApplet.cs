using Welririx.Core;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// Removes a plant equipment from its address and position, recording the removal in its location history.
	/// </summary>
	public class RemovePlantEquipmentApplet : VisualApplet
	{
		private const string m_ASSET = "PlantEquipment";
		private const string m_HISTORY = "LocationHistory";

		protected override Result SetDefaultValues()
		{
			// The ids m_ASSET and m_HISTORY are the names the rules below look the entries up by.
			Result result = CompList.Add("Welririx.AssetManagement.Plant.PlantEquipment", m_ASSET);
			result += CompList.Add("Welririx.AssetManagement.LocationHistory", m_HISTORY);
			return result;
		}

		/// <summary>
		/// Shows the removal page for the equipment with the key.
		/// </summary>
		public override Result InitView(object assetKey)
		{
			IPlantEquipment equipment = (IPlantEquipment)CompList.GetByID(m_ASSET);
			equipment.AssetKey = Converter.CastToInt(assetKey);
			Result result = equipment.LoadByKey();
			// A missing equipment returns the error without opening the window.
			return result.IsNoDataFound ? new Result(4610011, ResultSeverity.Error, "There is no plant equipment " + assetKey + ".")
				: result + OpenWindow(PagePath + "/Equipment/RemovePlantEquipment.aspx", Width, Height);
		}

		/// <summary>
		/// Records the removal date and the reading (zero when asked) with the address and position the
		/// equipment leaves, frees the position and shows the equipment again.
		/// </summary>
		public Result RemoveRule()
		{
			if (!ValidatePageControls())
				return Result.Success;
			PlantEquipment equipment = (PlantEquipment)CompList.GetByID(m_ASSET);
			LocationHistory history = (LocationHistory)CompList.GetByID(m_HISTORY);
			// The history takes the address, position and install date before they are cleared
			// below. Reordering these steps would record an empty location.
			history.Asset.AssetKey = equipment.AssetKey;
			history.Address.AddressKey = equipment.Address.AddressKey;
			history.Position = equipment.Position;
			history.InstalledDate = equipment.InstalledDate;
			// The reading is forced to zero only when the box is checked; otherwise it keeps the
			// value entered.
			if ((bool)GetControlValue("chkZeroReading"))
				history.Reading = 0;
			Result result = history.Save();
			// The history is saved first. If that fails, the equipment is left unchanged.
			if (result.HasFailed)
				return result;
			equipment.Address.Clear();
			// Position 0 marks the equipment as having no position.
			equipment.Position = 0;
			result += equipment.UpdateAsset();
			// The equipment viewer opens only after both saves succeed.
			return result.HasFailed ? result : CallChildApplet("Welririx.AssetManagement.Plant.PlantEquipmentInfoViewerApplet", this, false, equipment.AssetKey);
		}

		/// <summary>
		/// Goes back to the equipment without removing it.
		/// </summary>
		public override Result DefaultCancelRule()
		{
			return CallChildApplet("Welririx.AssetManagement.Plant.PlantEquipmentInfoViewerApplet", this, false, ((IPlantEquipment)CompList.GetByID(m_ASSET)).AssetKey);
		}
	}
}
