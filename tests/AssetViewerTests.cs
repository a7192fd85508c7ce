/*
 * Drives the Plant asset applets through an in-process browser: each test seeds assets with
 * TestDatabase, launches an applet through a Default.aspx launch query, then clicks and posts back
 * on the returned views. It asserts on the rendered HTML, messages and validation text, and on a
 * fresh read of the stored asset. The WebServer is shared by every class in the "web" collection,
 * so each test makes unique IDs with TestDatabase.NewID rather than relying on an empty store.
 */
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Plant;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Plant.Tests
{
	/// <summary>Looking up assets, viewing them with their tabs, updating them, removing an equipment.</summary>
	[Collection("web")]
	public class AssetViewerTests
	{
		private readonly WebServer m_server;

		/// <summary>
		/// xUnit passes in the collection fixture; it is shared, not created per test.
		/// </summary>
		public AssetViewerTests(WebServer server)
		{
			m_server = server;
		}

		private static IAsset Stored(IAsset asset)
		{
			// Reloads by type name and ID so asserts check what was saved, not the object the test
			// still holds.
			return TestDatabase.Stored(asset.GetType().FullName, asset.ID);
		}

		/// <summary>A plant equipment added at a position of a new address with so many positions; returns the address.</summary>
		private static int AddedAtPosition(PlantEquipment equipment, int positions)
		{
			// The address gets the given number of positions; the equipment takes position 1, so
			// with one position the address is full and with two, position 2 stays free.
			int address = CreateAssetTests.NewPositionedAddress(positions);
			equipment.ID = TestDatabase.NewID("PEQ");
			equipment.Position = 1;
			equipment.Address.AddressKey = address;
			// A failed add would leave the caller's equipment unsaved, so it is asserted here
			// rather than left to surface later.
			Assert.True(equipment.AddAsset().IsSuccess);
			return address;
		}

		private View Viewer(IAsset asset)
		{
			// The applet name is the class name plus "InfoViewerApplet", except that
			// FluidStorageUnit maps to PlantFluidStorageInfoViewerApplet; the asset key is passed
			// as InitView's argument.
			string applet = asset is FluidStorageUnit ? "PlantFluidStorage" : asset.GetType().Name;
			return new Browser(m_server).Get("/Default.aspx?launch=Welririx.AssetManagement.Plant." + applet + "InfoViewerApplet&arg=" + asset.AssetKey);
		}

		[Theory]
		[InlineData("LookupPlantEquipment", "Welririx.AssetManagement.Plant.PlantEquipment")]
		[InlineData("LookupPlantMiscellaneous", "Welririx.AssetManagement.Plant.PlantMiscellaneous")]
		[InlineData("LookupPlantFacility", "Welririx.AssetManagement.Plant.PlantFacility")]
		[InlineData("LookupPlantFluidStorage", "Welririx.AssetManagement.Plant.FluidStorageUnit")]
		public void ALookupFindsAssetsByItsFieldsAndTheInfoViewerStepsThroughThem(string lookup, string moniker)
		{
			// Both descriptions share this word, so a search by ID finds only the first asset
			// while a search by description finds both.
			string word = TestDatabase.NewID("Pump");
			IAsset first = TestDatabase.NewAsset(moniker, word + " one");
			IAsset second = TestDatabase.NewAsset(moniker, word + " two");
			View search = new Browser(m_server).Launch(lookup);
			View byID = search.Click("Search", "EBUnitID", first.ID);
			Assert.Contains(first.ID, byID.Html);
			Assert.DoesNotContain(second.ID, byID.Html);

			// EBUnitID is cleared so that only the description narrows the search.
			View found = byID.Click("Search", "EBUnitID", "", "EBDescription", word);
			Assert.Contains(second.ID, found.Html);
			View viewer = found.Follow("Open", first.ID);
			Assert.Contains("InfoViewer.aspx", viewer.Url);
			Assert.Equal(first.ID, viewer.Value("EBUnitID"));
			// Next and Previous step through the search result; stepping past the second asset
			// leaves it shown and gives only the message.
			View next = viewer.Click("Next");
			Assert.Equal(second.ID, next.Value("EBUnitID"));
			Assert.Equal(new[] { "There is no next asset in the search." }, next.Click("Next").Messages);
			Assert.Equal(first.ID, next.Click("Previous").Value("EBUnitID"));
		}

		[Theory]
		[InlineData("Welririx.AssetManagement.Plant.PlantEquipment", "TIME", "tabPage1 tpStructural tpAssociated tpNamePlate tpPerfInds tpSubunits tpTires tpAttach tpComments")]
		[InlineData("Welririx.AssetManagement.Plant.PlantMiscellaneous", "LENGTH", "tpLocation tpStructural tpAssociated tpNamePlate tpAttach tpComments")]
		[InlineData("Welririx.AssetManagement.Plant.PlantFacility", "AREA", "tpLocation tpStructural tpAssociated tpComponents tpAttach tpComments")]
		[InlineData("Welririx.AssetManagement.Plant.FluidStorageUnit", "LENGTH", "tpLocation tpStructural tpAssociated tpAttach tpComments")]
		public void EveryTabOfTheInfoViewerLoadsAndWhatItsFieldsHoldIsSavedFromAnotherTab(string moniker, string uomType, string tabs)
		{
			// A fresh unit of the tab's UOM type has to appear as an option once all the tabs have
			// loaded.
			UOM unit = new UOM { Code = TestDatabase.NewID("U"), UOMType = uomType };
			unit.Save();
			IAsset asset = TestDatabase.NewAsset(moniker, "Tabbed");
			View viewer = Viewer(asset);
			foreach (string tab in tabs.Split(' '))
			{
				viewer = viewer.Tab(tab);
				Assert.Empty(viewer.Messages);
				// Each tab must become the visible one and add no message.
				Assert.Contains("id=\"" + tab + "\" style=\"display:block;\"", viewer.Html);
			}
			Assert.Contains("<option value=\"" + unit.Code + "\">", viewer.Html);
			// The post switches TPViewer back to the first tab while sending the comment, so Save
			// has to keep a field edited on a tab that is no longer shown.
			viewer.PostBack("TPViewer", tabs.Split(' ')[0], "comments", "Seen at the yard").Click("Save");
			Assert.Equal("Seen at the yard", ((Asset)Stored(asset)).Comments);
		}

		[Theory]
		[InlineData("Welririx.AssetManagement.Plant.PlantEquipment")]
		[InlineData("Welririx.AssetManagement.Plant.PlantMiscellaneous")]
		[InlineData("Welririx.AssetManagement.Plant.PlantFacility")]
		[InlineData("Welririx.AssetManagement.Plant.FluidStorageUnit")]
		public void SaveStoresTheChangeRefusesAnotherAssetsIDAndCopyStartsACreate(string moniker)
		{
			IAsset asset = TestDatabase.NewAsset(moniker, "Before");
			IAsset other = TestDatabase.NewAsset(moniker, "Other");
			View saved = Viewer(asset).Click("Save", "EBAssetDescription", "After");
			Assert.Equal("After", Stored(asset).UnitDesc);

			// An empty ID fails validation before anything is stored.
			Assert.Equal("Required", saved.Click("Save", "EBUnitID", "").ValidationAt("EBUnitID"));
			// Reusing the other asset's ID is refused, and the stored description stays "After".
			View refused = saved.Click("Save", "EBUnitID", other.ID);
			Assert.Equal("This ID is already in use.", refused.ValidationAt("EBUnitID"));
			Assert.Equal("After", Stored(asset).UnitDesc);
			// Copy opens the create applet with the current values filled in.
			View copy = refused.Click("Copy");
			Assert.Contains("CreatePlant", copy.Url);
			Assert.Equal("After", copy.Value("EBAssetDescription"));
			Assert.Contains("Default.aspx", Viewer(asset).Click("Close").Url);
		}

		[Fact]
		public void AnEquipmentMovedToAnAddressIsCheckedAtItsPositionAndTakesTheLocationChosen()
		{
			// The address has two positions, and position 1 is already taken.
			int address = AddedAtPosition(new PlantEquipment(), 2);
			IAsset equipment = TestDatabase.NewAsset("Welririx.AssetManagement.Plant.PlantEquipment", "Moved");

			// Choosing an address makes Position required, which the label marks with an asterisk.
			View viewer = Viewer(equipment).Change("uccAddress", "uccAddress", address.ToString());
			Assert.Contains("Position *", viewer.Html);
			// Saving first opens the location popup with the area filled in; Yes then runs the
			// position checks.
			View popup = viewer.Click("Save", "EBPosition", "1");
			Assert.Contains("AssetLocationInfoPopup.aspx", popup.Url);
			Assert.Equal("NORTH", popup.Value("EBLocArea"));
			View occupied = popup.Click("Yes");
			Assert.Equal("Another asset stands at this position of the address.", occupied.ValidationAt("EBPosition"));
			// Position 3 is refused because the address has only two positions.
			Assert.Equal("The position is above the highest position of the address.", occupied.Click("Save", "EBPosition", "3").ValidationAt("EBPosition"));

			// Position 2 is free and within range, so the address, the position and the chosen
			// area are all stored.
			occupied.Click("Save", "EBPosition", "2");
			PlantEquipment stored = (PlantEquipment)Stored(equipment);
			Assert.Equal(address, stored.Address.AddressKey);
			Assert.Equal(2, stored.Position);
			Assert.Equal("NORTH", stored.Area.Code);
		}

		[Fact]
		public void AnEquipmentRemovedFromItsPositionRecordsItAndFreesThePosition()
		{
			PlantEquipment equipment = new PlantEquipment();
			int address = AddedAtPosition(equipment, 1);

			// The removal view shows the asset and its current position.
			View remove = Viewer(equipment).Click("Remove from position");
			Assert.Equal(equipment.ID, remove.Value("ebAssetID"));
			Assert.Equal("1", remove.Value("ebPosition"));
			Assert.Equal("Required", remove.Click("Remove", "ebReading", "12").ValidationAt("ebRemovalDate"));
			// With the zero-reading box on, the stored reading is 0 even though 12 was typed;
			// afterwards the asset's address key is 0.
			View viewer = remove.Click("Remove", "ebRemovalDate", "2026-12-01", "ebReading", "12", "chkZeroReading", "on");
			Assert.Contains("PlantEquipmentInfoViewer.aspx", viewer.Url);
			Assert.Equal(0, Stored(equipment).Address.AddressKey);

			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("AssetManagement", "LocationHistory.Asset", equipment.AssetKey));
			// Single requires exactly one history row for the asset.
			LocationHistory history = Component.Query(typeof(LocationHistory), criteria).Cast<LocationHistory>().Single();
			Assert.Equal(address, history.Address.AddressKey);
			Assert.Equal(1, history.Position);
			Assert.Equal(0d, history.Reading);
			Assert.Equal(new System.DateTime(2026, 12, 1), history.RemovalDate);

			// A new equipment may now reach the add page at position 1, which shows the position
			// was freed.
			View again = new Browser(m_server).Launch("PlantEquipmentApplet").Change("uccAddress", "uccAddress", address.ToString(), "EBUnitID", TestDatabase.NewID("PEQ"));
			Assert.Contains("PlantEquipmentAdd.aspx", again.Click("Next", "EBPosition", "1").Url);
		}

		[Fact]
		public void TheTabsListTheSubunitsAndTheLinkComponentsWhichDeleteRemoves()
		{
			IAsset parent = TestDatabase.NewAsset("Welririx.AssetManagement.Plant.PlantEquipment", "Parent");
			PlantEquipment subunit = new PlantEquipment { ID = TestDatabase.NewID("SUB"), UnitDesc = "Impeller" };
			subunit.SubunitOf.AssetKey = parent.AssetKey;
			subunit.AddAsset();
			// The parent's subunit tab lists the child, and the child's viewer shows the parent's
			// ID.
			Assert.Contains(subunit.ID, Viewer(parent).Tab("tpSubunits").Html);
			Assert.Equal(parent.ID, Viewer(subunit).Value("ACSubUnit"));

			// The test expects AddAsset to store the ROOF link together with the facility, since
			// the components tab then lists it.
			PlantFacility facility = new PlantFacility { ID = TestDatabase.NewID("FAC"), ProcessCollectionsRecursively = true };
			FACLinkComponent link = new FACLinkComponent();
			link.ComponentType.Code = "ROOF";
			facility.FACLinkComponents.Add(link);
			facility.AddAsset();
			View components = Viewer(facility).Tab("tpComponents");
			Assert.Contains("<td>ROOF</td>", components.Html);
			// Delete removes the row from the tab and empties the stored collection.
			Assert.DoesNotContain("<td>ROOF</td>", components.Follow("Delete", "ROOF").Html);
			Assert.Equal(0, Stored(facility).FACLinkComponents.Count);
		}
	}
}
