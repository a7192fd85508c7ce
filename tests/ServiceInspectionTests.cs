/*
 * Covers service inspections for each plant prefix through the browser: creating one from an
 * asset's InfoViewer, editing it on its tabs, rating an index, finding it in the lookup applet and
 * deleting it. NewType stores a type with two indexes and an access group given to the current
 * user. CreateInspection drives the create pages and returns the update view, and Stored reads one
 * component of a class by a field path so pages can be compared with stored rows. The main test's
 * steps depend on each other, because each uses the inspection number the earlier steps stored.
 */
using System.Linq;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;
using Xunit;

namespace Plant.Tests
{
	/// <summary>Service inspections created, updated, looked up, deleted, and their instructions.</summary>
	[Collection("web")]
	public class ServiceInspectionTests
	{
		private const string Plant = "Welririx.AssetManagement.Plant.";
		private readonly WebServer m_server;

		public ServiceInspectionTests(WebServer server)
		{
			m_server = server;
		}

		/// <summary>An inspection type of the asset type with two indexes, open to the user when its group is given.</summary>
		private static ServiceInspectionType NewType(string prefix, int assetType, string accessGroup)
		{
			// The type class is built by moniker from the prefix.
			ServiceInspectionType type = (ServiceInspectionType)ServerApplication.NewComponent(Plant + prefix + "ServiceInspectionType", null);
			type.Code = TestDatabase.NewID("T");
			type.Description = type.Code;
			type.AssetType = assetType;
			type.Instructions = "Read the gauge.";
			// The group is the prefix's path plus the type's code; a test can override it after
			// this call returns.
			type.AccessGroup = accessGroup + type.Code;
			type.Save();
			// Gives the current user the group, so the type is offered on the create page.
			User.Current.CreateAccessGroup(1, type.AccessGroup);
			// Two indexes; creating an inspection of the type gives it one index history for each
			// of them.
			foreach (string indexType in new[] { "CONDITION", "RATING" })
			{
				ServiceInspectionTypeIndex index = (ServiceInspectionTypeIndex)ServerApplication.NewComponent(Plant + prefix + "ServiceInspectionTypeIndex", null);
				index.InspectionType.InspectionType = type.InspectionType;
				index.IndexType = indexType;
				index.Save();
			}
			return type;
		}

		private static T Stored<T>(string moniker, string path, object value) where T : Component
		{
			DBOperativeCollection criteria = new DBOperativeCollection();
			// Matches on "X." plus the path, for example "X.Asset" equal to the asset key.
			// SingleOrDefault gives null for no match and throws for more than one.
			criteria.Add(new IDOperativeByCommonID("", "X." + path, value));
			return Component.Query(ServerApplication.FindType(moniker), criteria).Cast<T>().SingleOrDefault();
		}

		/// <summary>Creates an inspection of the type for the asset through its InfoViewer; returns the update view.</summary>
		private View CreateInspection(string viewer, IAsset asset, ServiceInspectionType type)
		{
			View create = new Browser(m_server).Get("/Default.aspx?launch=" + Plant + viewer + "InfoViewerApplet&arg=" + asset.AssetKey).Click("Create service inspection");
			// A 3 by 4 sample unit, whose stored area the test expects to be 12.
			return create.Follow("Choose", type.Code).Click("Add sample unit", "ebUnitNumber", "SU-1", "ebUnitLength", "3", "ebUnitWidth", "4")
				.Click("Save", "scheduledDateEditBox", "2026-12-20", "description", "Winter check", "crewEditBox", "CREW-A");
		}

		[Theory]
		[InlineData("PEQ", "PlantEquipment", (int)AssetTypes.PEQ, "Asset Management/Plant/Equipment/Inspections/")]
		[InlineData("PMS", "PlantMiscellaneous", (int)AssetTypes.PMS, "Asset Management/Plant/Miscellaneous/Inspections/")]
		[InlineData("FAC", "PlantFacility", (int)AssetTypes.PFAC, "Asset Management/Plant/Facility/Inspections/")]
		[InlineData("FSU", "FluidStorageUnit", (int)EnumAssetType.FluidStorageUnit, "Asset Management/Plant/Fluid Storage Unit/Inspections/")]
		public void AnInspectionCreatedFromTheInfoViewerIsUpdatedFoundAndDeleted(string prefix, string assetClass, int assetType, string accessGroup)
		{
			ServiceInspectionType type = NewType(prefix, assetType, accessGroup);
			IAsset asset = TestDatabase.NewAsset(Plant + assetClass, "Inspected");
			// The fluid storage unit's InfoViewer applet goes by PlantFluidStorage, not by its
			// class name.
			View update = CreateInspection(assetClass == "FluidStorageUnit" ? "PlantFluidStorage" : assetClass, asset, type);
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", update.Url);
			ServiceInspection inspection = Stored<ServiceInspection>(Plant + prefix + "ServiceInspection", "Asset", asset.AssetKey);
			Assert.Equal("Winter check", inspection.Description);
			Assert.Equal(12d, Stored<InspectionSampleUnit>(Plant + prefix + "InspectionSampleUnit", "Inspection", inspection.InspectionNumber).Area);
			Assert.Equal("CREW-A", update.Value("crewEditBox"));
			// The edit changes the crew along with other boxes; after reloading, the crew is new
			// while the type and asset keys are unchanged.
			update = update.Click("Save", "crewEditBox", "CREW-B", "inspTypeEditBox", "edited type", "assetLengthEditBox", "12");
			inspection.LoadByKey();
			Assert.Equal(new object[] { "CREW-B", type.InspectionType, asset.AssetKey }, new object[] { inspection.Crew.Code, inspection.InspectionType.InspectionType, inspection.Asset.AssetKey });

			// Each tab posted back through the tab pane must render with no message box.
			foreach (string tab in new[] { "tpSchedules", "tpSafety", "tpAttachments", "tpComments", "tpUsage" })
			{
				update = update.PostBack("_ctl0$tpInspViewer", tab);
				Assert.Empty(update.Messages);
			}
			Assert.Contains("<td>Ladder</td>", update.Click("Add resource", "ebResource", "Ladder", "ebQuantity", "2").Html);
			update = update.PostBack("_ctl0$tpInspViewer", "tpInfo");
			// The rating box is found by the end of its name, since posted names carry prefixes
			// from the enclosing controls.
			string rating = update.Form().Keys.First(k => k.EndsWith("$gcnumericValue"));
			update.Click("Save", rating, "4");
			// The saved rating 4 must appear among this inspection's index history values.
			Assert.Contains(4d, Component.Query(typeof(IndexHistory), null).Cast<IndexHistory>().Where(h => h.Inspection.InspectionNumber == inspection.InspectionNumber).Select(h => h.NumericValue));
			Assert.Contains("Read the gauge.", update.Click("Instructions").Html);

			View lookup = new Browser(m_server).Launch(prefix + "LookupServiceInspApplet");
			// A unit ID that matches no asset is refused at the asset box.
			View unknown = lookup.Click("Search", "acAsset", "PEQ-S9");
			Assert.Equal("No asset has this unit ID", unknown.ValidationAt("acAsset"));
			Assert.DoesNotContain("<td>" + inspection.InspectionNumber + "</td>", unknown.Html);
			// The date range brackets the scheduled date; moving its start past that date drops
			// the row.
			View found = lookup.Click("Search", "acAsset", asset.ID, "_ctl0$srSchedDate$from", "2026-12-01", "_ctl0$srSchedDate$to", "2026-12-31");
			Assert.Contains("<td>" + inspection.InspectionNumber + "</td>", found.Html);
			Assert.DoesNotContain("<td>" + inspection.InspectionNumber + "</td>", found.Click("Search", "_ctl0$srSchedDate$from", "2027-01-01").Html);
			Assert.Contains(prefix + "UpdateServiceInsp.ascx", found.Follow("Open", inspection.InspectionNumber.ToString()).Url);
			// The Delete link removes the row and the stored inspection.
			View deleted = found.Follow("Delete", inspection.InspectionNumber.ToString());
			Assert.DoesNotContain("<td>" + inspection.InspectionNumber + "</td>", deleted.Html);
			Assert.True(inspection.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void OnlyTheTypesOfTheAssetTypeOpenToTheUserAreOfferedAndEachIndexOfTheTypeIsToBeRated()
		{
			string group = "Asset Management/Plant/Miscellaneous/Inspections/";
			ServiceInspectionType open = NewType("PMS", (int)AssetTypes.PMS, group);
			ServiceInspectionType closed = NewType("PMS", (int)AssetTypes.PMS, group);
			// Moves this type to a group the user was never given.
			closed.AccessGroup = group + "NOBODY";
			closed.Save();
			// Same prefix but the equipment asset type, so it is not offered for a miscellaneous
			// asset.
			ServiceInspectionType otherAssetType = NewType("PMS", (int)AssetTypes.PEQ, group);
			IAsset asset = TestDatabase.NewAsset(Plant + "PlantMiscellaneous", "Inspected");

			View create = new Browser(m_server).Get("/Default.aspx?launch=" + Plant + "PlantMiscellaneousInfoViewerApplet&arg=" + asset.AssetKey).Click("Create service inspection");
			Assert.Contains(open.Code, create.Html);
			Assert.DoesNotContain(closed.Code, create.Html);
			Assert.DoesNotContain(otherAssetType.Code, create.Html);
			// Saving without an inspection type is refused at the type box.
			Assert.Equal("Choose an inspection type.", create.Click("Save").ValidationAt("inspType"));

			create.Follow("Choose", open.Code).Click("Save");
			ServiceInspection inspection = Stored<ServiceInspection>(Plant + "PMSServiceInspection", "Asset", asset.AssetKey);
			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("", "IndexHistory.Inspection", inspection.InspectionNumber));
			// Ordered before comparing, so the check does not depend on storage order.
			Assert.Equal(new[] { "CONDITION", "RATING" }, Component.Query(typeof(IndexHistory), criteria).Cast<IndexHistory>().Select(h => h.Index.IndexType).OrderBy(t => t));
		}

		[Fact]
		public void SampleUnitsAreListedEachWithItsValuesAndALengthThatIsNoNumberIsRefused()
		{
			ServiceInspectionType type = NewType("PEQ", (int)AssetTypes.PEQ, "Asset Management/Plant/Equipment/Inspections/");
			IAsset asset = TestDatabase.NewAsset(Plant + "PlantEquipment", "Inspected");
			View create = new Browser(m_server).Get("/Default.aspx?launch=" + Plant + "PlantEquipmentInfoViewerApplet&arg=" + asset.AssetKey).Click("Create service inspection").Follow("Choose", type.Code)
				.Click("Add sample unit", "ebUnitNumber", "SU-A", "ebUnitLength", "1", "ebUnitWidth", "2")
				.Click("Add sample unit", "ebUnitNumber", "SU-B", "ebUnitLength", "3", "ebUnitWidth", "4");
			// Columns include number, length, width and the area as length × width: 1×2 = 2 and
			// 3×4 = 12.
			Assert.Contains("<td>SU-A</td><td></td><td>1</td><td>2</td><td>2</td>", create.Html);
			Assert.Contains("<td>SU-B</td><td></td><td>3</td><td>4</td><td>12</td>", create.Html);
			// A non-numeric length is refused, and no SU-C row is added.
			View refused = create.Click("Add sample unit", "ebUnitNumber", "SU-C", "ebUnitLength", "abc");
			Assert.Equal("Enter a number", refused.ValidationAt("ebUnitLength"));
			Assert.DoesNotContain("<td>SU-C</td>", refused.Html);
		}

		[Fact]
		public void DeletingAnInspectionAlreadyGoneFindsNoDataAndIsNoFailure()
		{
			ServiceInspectionType type = NewType("FSU", (int)EnumAssetType.FluidStorageUnit, "Asset Management/Plant/Fluid Storage Unit/Inspections/");
			IAsset asset = TestDatabase.NewAsset(Plant + "FluidStorageUnit", "Inspected");
			CreateInspection("PlantFluidStorage", asset, type);
			ServiceInspection inspection = Stored<ServiceInspection>(Plant + "FSUServiceInspection", "Asset", asset.AssetKey);
			// The search page is loaded before the deletion, so its Delete link points at an
			// inspection that is gone when clicked.
			View found = new Browser(m_server).Launch("FSULookupServiceInspApplet").Click("Search", "acAsset", asset.ID);
			Assert.True(inspection.Delete().IsSuccess);
			Assert.True(inspection.LoadByKey().IsNoDataFound);
			// Deleting the missing inspection shows no message box, and its row is absent.
			View again = found.Follow("Delete", inspection.InspectionNumber.ToString());
			Assert.Empty(again.Messages);
			Assert.DoesNotContain("<td>" + inspection.InspectionNumber + "</td>", again.Html);
		}
	}
}
