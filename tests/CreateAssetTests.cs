/*
 * Drives the plant asset creation wizard in a real browser session against the shared web server,
 * then checks both the rendered pages and what was stored. Each test launches an applet and moves
 * through the views with Click and Change. Both post the current form back with the named fields
 * set, going from the first page through the Add page to the status page. Stored results are read
 * through TestDatabase.Stored or by calling the asset objects directly, so the browser and the
 * objects share the one database file. Unit IDs come from TestDatabase.NewID, so tests do not
 * collide over the same rows.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Plant;
using Welririx.Property;
using Xunit;

namespace Plant.Tests
{
	/// <summary>Creating assets in the browser, from Default.aspx to the status view.</summary>
	[Collection("web")]
	public class CreateAssetTests
	{
		/// <summary>
		/// The server shared by the "web" collection: xUnit builds it once and passes the same
		/// instance to every test class in that collection.
		/// </summary>
		private readonly WebServer m_server;

		public CreateAssetTests(WebServer server)
		{
			m_server = server;
		}

		/// <summary>A new address with an asset location of so many positions for plant equipment.</summary>
		internal static int NewPositionedAddress(int positions)
		{
			// A unique full address, so no two calls produce the same address in the shared
			// database file.
			Address address = new Address { FullAddress = TestDatabase.NewID("Pump Row") };
			address.Save();
			// Position is the number of positions the location offers. With 2, positions 1 and 2
			// are accepted, 3 is above the highest and 0 is refused as no position of the address.
			AssetLocation location = new AssetLocation { Position = positions, Area = "NORTH", MapNumber = "MAP-7" };
			// The location points at the address by its key, which exists only after the address
			// has been saved.
			location.Address.AddressKey = address.AddressKey;
			location.AssetType.AssetType = (int)AssetTypes.PEQ;
			location.Save();
			// Tests type this key into the uccAddress control or set it on an equipment's Address.
			return address.AddressKey;
		}

		/// <summary>
		/// One run per applet; the moniker is the class TestDatabase.Stored builds to read back the
		/// asset that applet created.
		/// </summary>
		[Theory]
		[InlineData("PlantEquipmentApplet", "Welririx.AssetManagement.Plant.PlantEquipment")]
		[InlineData("PlantMiscellaneousApplet", "Welririx.AssetManagement.Plant.PlantMiscellaneous")]
		[InlineData("PlantFacilityApplet", "Welririx.AssetManagement.Plant.PlantFacility")]
		[InlineData("PlantFluidStorageApplet", "Welririx.AssetManagement.Plant.FluidStorageUnit")]
		public void AnAssetIsCreatedThroughNextAndFinishAndItsIDCannotBeTakenAgain(string applet, string moniker)
		{
			string id = TestDatabase.NewID("UNIT");
			Browser browser = new Browser(m_server);
			// Fields go in as name/value pairs and Next moves to the Add page with them.
			View add = browser.Launch(applet).Click("Next", "EBUnitID", id, "EBAssetDescription", "Made by a test", "EBArea", "NORTH");
			Assert.Contains("Add.aspx", add.Url);
			// Finish stores the asset and lands on the status page, which names the new ID and
			// offers to open it in its InfoViewer.
			View status = add.Click("Finish");
			Assert.Contains("AssetManagementStatus.aspx", status.Url);
			Assert.Contains("The asset was added.", status.Html);
			Assert.Contains(id, status.Html);
			Assert.Contains("Open in its InfoViewer", status.Html);
			// Reading the asset back by ID proves the description and area typed on the first page
			// reached storage.
			IAsset stored = TestDatabase.Stored(moniker, id);
			Assert.Equal("Made by a test", stored.UnitDesc);
			Assert.Equal("NORTH", stored.Area.Code);

			// A fresh launch with the same ID must stay on the first page (the URL still names
			// CreatePlant) with the duplicate message at EBUnitID.
			View again = browser.Launch(applet).Click("Next", "EBUnitID", id);
			Assert.Contains("CreatePlant", again.Url);
			Assert.Equal("This ID is already in use.", again.ValidationAt("EBUnitID"));
		}

		[Fact]
		public void AnIDTakenBetweenNextAndFinishIsRefusedAtFinish()
		{
			string id = TestDatabase.NewID("PMS");
			// Next checks the ID while it is still free.
			View add = new Browser(m_server).Launch("PlantMiscellaneousApplet").Click("Next", "EBUnitID", id);
			// Another asset claims the same ID directly through the object between Next and
			// Finish, so Finish has to check again. The refusal appears as a message box and keeps
			// the Add page.
			PlantMiscellaneous other = new PlantMiscellaneous { ID = id };
			other.AddAsset();
			View refused = add.Click("Finish");
			Assert.Contains("PlantMiscellaneousAdd.aspx", refused.Url);
			Assert.Equal(new[] { "This ID is already in use." }, refused.Messages);
		}

		[Fact]
		public void AnEquipmentPositionMustBeOneItsAddressOffersAndIsFree()
		{
			// Two positions; the occupant takes position 1, so only 2 remains free.
			int address = NewPositionedAddress(2);
			PlantEquipment occupant = new PlantEquipment { ID = TestDatabase.NewID("PEQ"), Position = 1 };
			occupant.Address.AddressKey = address;
			Assert.True(occupant.AddAsset().IsSuccess);

			// Change posts back as the address control does when its value changes, after which
			// the position field shows as required ("Position *").
			View create = new Browser(m_server).Launch("PlantEquipmentApplet").Change("uccAddress", "uccAddress", address.ToString(), "EBUnitID", TestDatabase.NewID("PEQ"));
			Assert.Contains("Position *", create.Html);
			// Every attempt is clicked from the same create view, so each starts from the same
			// form. Blank, 3 (above the highest of 2), 0 and 1 (occupied) are each refused with
			// their own message. Only 2 reaches the Add page.
			Assert.Equal("Required", create.Click("Next", "EBPosition", "").ValidationAt("EBPosition"));
			Assert.Equal("The position is above the highest position of the address.", create.Click("Next", "EBPosition", "3").ValidationAt("EBPosition"));
			Assert.Equal("Give a position of the address.", create.Click("Next", "EBPosition", "0").ValidationAt("EBPosition"));
			Assert.Equal("Another asset stands at this position of the address.", create.Click("Next", "EBPosition", "1").ValidationAt("EBPosition"));
			Assert.Contains("PlantEquipmentAdd.aspx", create.Click("Next", "EBPosition", "2").Url);

			// With no address chosen, position 1 is refused as above the highest position.
			View unpositioned = new Browser(m_server).Launch("PlantEquipmentApplet").Click("Next", "EBUnitID", TestDatabase.NewID("PEQ"), "EBPosition", "1");
			Assert.Equal("The position is above the highest position of the address.", unpositioned.ValidationAt("EBPosition"));
		}

		[Fact]
		public void APositionTheAssetLocationDoesNotAllowIsRefusedWithItsCode()
		{
			int twoPositions = NewPositionedAddress(2);
			Address noLocation = new Address { FullAddress = TestDatabase.NewID("Yard") };
			noLocation.Save();

			// Adds equipment at the address and position and returns the raw result code, so each
			// rule's code can be compared directly.
			long AddAt(int address, int position)
			{
				PlantEquipment equipment = new PlantEquipment { ID = TestDatabase.NewID("PEQ"), Position = position };
				equipment.Address.AddressKey = address;
				return equipment.AddAsset().Code;
			}

			// 0 is success; this add takes position 1 for the occupied check that follows.
			Assert.Equal(0, AddAt(twoPositions, 1));
			// AddAsset reports a broken position rule as the negated constant.
			Assert.Equal(-PlantEquipment.PositionIsOccupied, AddAt(twoPositions, 1));
			Assert.Equal(-PlantEquipment.PositionExceedsMax, AddAt(twoPositions, 3));
			Assert.Equal(-PlantEquipment.PositionNotValid, AddAt(twoPositions, 0));
			// An address without a location offers no positions, so 1 fails with NoPositionFound
			// while 0 is accepted there.
			Assert.Equal(-PlantEquipment.NoPositionFound, AddAt(noLocation.AddressKey, 1));
			Assert.Equal(0, AddAt(noLocation.AddressKey, 0));

			PlantEquipment moved = new PlantEquipment { ID = TestDatabase.NewID("PEQ"), Position = 2 };
			moved.Address.AddressKey = twoPositions;
			Assert.True(moved.AddAsset().IsSuccess);
			// Updating without a change succeeds, so the asset's own position does not count as
			// occupied.
			Assert.True(moved.UpdateAsset().IsSuccess);
			moved.Position = 1;
			// Position 1 is already taken; UpdateAsset reports the constant itself, not negated as
			// AddAsset does.
			Assert.Equal(PlantEquipment.PositionIsOccupied, moved.UpdateAsset().Code);

			bool required;
			// An address with a location requires a position; after switching to the address
			// without one, required turns false.
			Assert.True(moved.IsPositionRequired(moved.Address, out required).IsSuccess);
			Assert.True(required);
			moved.Address.AddressKey = noLocation.AddressKey;
			moved.IsPositionRequired(moved.Address, out required);
			Assert.False(required);
		}

		/// <summary>
		/// Parameters: the area typed before Finish, the popup button clicked, and the area and map
		/// number expected in storage.
		/// </summary>
		[Theory]
		[InlineData("", "Yes", "NORTH", "MAP-7")]
		[InlineData("", "No", "", "")]
		[InlineData("SOUTH", "Fill the blanks from the address", "SOUTH", "MAP-7")]
		[InlineData("SOUTH", "Use the location of the address", "NORTH", "MAP-7")]
		[InlineData("SOUTH", "Keep the location entered", "SOUTH", "")]
		public void FinishAsksWhetherTheAddressLocationIsUsed(string enteredArea, string answer, string area, string mapNumber)
		{
			int address = NewPositionedAddress(1);
			string id = TestDatabase.NewID("PEQ");
			View add = new Browser(m_server).Launch("PlantEquipmentApplet")
				.Change("uccAddress", "uccAddress", address.ToString(), "EBUnitID", id)
				.Click("Next", "EBPosition", "1", "EBArea", enteredArea);
			View popup = add.Click("Finish");
			// A blank area opens the first popup; an entered area opens the second, which offers
			// to fill blanks, use the address location or keep the entry. For example, SOUTH with
			// "Fill the blanks from the address" keeps SOUTH and fills the empty map number with
			// MAP-7.
			Assert.Contains(enteredArea == "" ? "AssetLocationPopup.aspx" : "AssetLocationPopup2.aspx", popup.Url);
			Assert.Equal("NORTH", popup.Value("EBLocArea"));
			Assert.Contains("AssetManagementStatus.aspx", popup.Click(answer).Url);
			IAsset stored = TestDatabase.Stored("Welririx.AssetManagement.Plant.PlantEquipment", id);
			// The ?? "" lets a null stored value match the empty expectations of the "No" and
			// "Keep" rows.
			Assert.Equal(area, stored.Area.Code ?? "");
			Assert.Equal(mapNumber, stored.MapNumber ?? "");
		}

		[Fact]
		public void TheEquipmentTypeGivesTheUnitOfWork()
		{
			// A stored equipment type whose unit of work is HR.
			PlantEquipmentType type = new PlantEquipmentType { Code = TestDatabase.NewID("PUMP") };
			type.UnitOfWork.Code = "HR";
			type.Save();
			string id = TestDatabase.NewID("PEQ");
			View add = new Browser(m_server).Launch("PlantEquipmentApplet").Click("Next", "EBUnitID", id);
			// An unknown type code leaves the usage unit empty; a known one fills in that type's
			// unit.
			Assert.Equal("", add.Change("EBUnitType", "EBUnitType", "NOSUCHTYPE").Value("ebTotUsgUOM"));
			View typed = add.Change("EBUnitType", "EBUnitType", type.Code);
			Assert.Equal("HR", typed.Value("ebTotUsgUOM"));
			typed.Click("Finish");
			PlantEquipment stored = (PlantEquipment)TestDatabase.Stored("Welririx.AssetManagement.Plant.PlantEquipment", id);
			Assert.Equal("HR", stored.TotalUsageUOM.Code);
			// The trailing true compares the type codes ignoring case.
			Assert.Equal(type.Code, stored.UnitType.Code, true);
		}

		[Fact]
		public void ACopyOfAnAssetTakesItsValuesAndItsTiresOrLinkComponentsButNotItsID()
		{
			// Each source carries one child: a tire for the equipment and a link component for the
			// facility.
			PlantEquipment equipment = new PlantEquipment { ID = TestDatabase.NewID("PEQ"), UnitDesc = "Original pump", ProcessCollectionsRecursively = true };
			equipment.AssetTires.Add(new AssetTires { TirePosition = "LF" });
			equipment.AddAsset();
			PlantFacility facility = new PlantFacility { ID = TestDatabase.NewID("FAC"), ProcessCollectionsRecursively = true };
			FACLinkComponent link = new FACLinkComponent();
			link.ComponentType.Code = "ROOF";
			facility.FACLinkComponents.Add(link);
			facility.AddAsset();

			foreach (IAsset source in new IAsset[] { equipment, facility })
			{
				string applet = source is PlantEquipment ? "PlantEquipmentApplet" : "PlantFacilityApplet";
				// Launching the create applet with an asset key as arg opens it as a copy of that
				// asset.
				View create = new Browser(m_server).Get("/Default.aspx?launch=Welririx.AssetManagement.Plant." + applet + "&arg=" + source.AssetKey);
				// The copy starts with an empty ID but the source's description.
				Assert.Equal("", create.Value("EBUnitID"));
				Assert.Equal(source.UnitDesc ?? "", create.Value("EBAssetDescription"));
				string id = TestDatabase.NewID("COPY");
				Assert.Contains("AssetManagementStatus.aspx", create.Click("Next", "EBUnitID", id).Click("Finish").Url);
				IAsset copy = TestDatabase.Stored(source.GetType().FullName, id);
				Assert.NotEqual(source.AssetKey, copy.AssetKey);
				// The copy must carry the source's child under its own new asset key.
				if (source is PlantEquipment)
					Assert.Equal("LF", ((IAssetTires)copy.AssetTires[0]).TirePosition);
				else
					Assert.Equal("ROOF", ((IFACLinkComponent)copy.FACLinkComponents[0]).ComponentType.Code);
				// After reloading the source, the two collections hold exactly one child together,
				// so copying left the source's child as it was.
				source.LoadByKey();
				Assert.Equal(1, source.AssetTires.Count + source.FACLinkComponents.Count);
			}
		}

		[Fact]
		public void TheFacilityLinkComponentGridStaysRemovedWithoutTheLicenceAndCancelAddsNothing()
		{
			string id = TestDatabase.NewID("FAC");
			View add = new Browser(m_server).Launch("PlantFacilityApplet").Click("Next", "EBUnitID", id);
			// The link component grid is absent from the Add page.
			Assert.DoesNotContain("gcLinkComponent", add.Html);
			// A non-numeric facility area fails validation on Finish, and the redisplayed page
			// still has no grid.
			View again = add.Click("Finish", "EBFacilityArea", "not a number");
			Assert.Equal("Enter a number", again.ValidationAt("EBFacilityArea"));
			Assert.DoesNotContain("gcLinkComponent", again.Html);
			// Cancel returns to Default.aspx, and no asset exists under the ID.
			Assert.Contains("Default.aspx", again.Click("Cancel").Url);
			Assert.Null(TestDatabase.Stored("Welririx.AssetManagement.Plant.PlantFacility", id));
		}
	}
}
