/*
 * Records observations on a stored inspection through its update applet, picking each observation,
 * severity and component type from search pages, for every plant prefix. NewType builds the type,
 * its observations, one severity per observation and one allowed component type directly, as
 * components created by class name, so the searches have known rows. A second type shows that the
 * observation search is limited to the inspection's type. The update page is then reopened in a
 * new browser session to read the saved rows back.
 */
using System.Linq;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Plant.Tests
{
	/// <summary>Observations recorded on an inspection through the observation, severity and component-type searches.</summary>
	[Collection("web")]
	public class ObservationTests
	{
		/// <summary>
		/// Joined with an asset prefix and a class name to form a moniker.
		/// </summary>
		private const string Plant = "Welririx.AssetManagement.Plant.";
		private readonly WebServer m_server;

		public ObservationTests(WebServer server)
		{
			m_server = server;
		}

		private static T New<T>(string prefix, string name) where T : Component
		{
			// Builds the class by moniker, for example prefix PEQ and name ServiceInspectionType,
			// and casts it to the type asked for.
			return (T)ServerApplication.NewComponent(Plant + prefix + name, null);
		}

		/// <summary>An inspection type with an observation of each code, each with one severity of its own.</summary>
		private static ServiceInspectionType NewType(string prefix, params string[] observations)
		{
			ServiceInspectionType type = New<ServiceInspectionType>(prefix, "ServiceInspectionType");
			type.Code = TestDatabase.NewID("T");
			type.Save();
			foreach (string code in observations)
			{
				ServiceInspectionTypeObservation observation = New<ServiceInspectionTypeObservation>(prefix, "ServiceInspectionTypeObservation");
				// The observation points at the type's key, so the type is saved first.
				observation.InspectionType.InspectionType = type.InspectionType;
				observation.ObservationCode = code;
				observation.Save();
				ServiceInspectionTypeObSeverity severity = New<ServiceInspectionTypeObSeverity>(prefix, "ServiceInspectionTypeObSeverity");
				severity.ObservationDefinitionKey.ObservationKey = observation.ObservationKey;
				// The severity code is the observation code plus "-SEV", for example CRACK-SEV, so
				// each severity shows which observation it belongs to.
				severity.SeverityCode = code + "-SEV";
				severity.Save();
			}
			ServiceInspectionTypeComp allowed = New<ServiceInspectionTypeComp>(prefix, "ServiceInspectionTypeComp");
			allowed.InspectionType.InspectionType = type.InspectionType;
			// ROOF is the only component type the type allows.
			allowed.ComponentType.Code = "ROOF";
			allowed.Save();
			return type;
		}

		[Theory]
		[InlineData("PEQ", "PlantEquipment")]
		[InlineData("PMS", "PlantMiscellaneous")]
		[InlineData("FAC", "PlantFacility")]
		[InlineData("FSU", "FluidStorageUnit")]
		public void TwoObservationsArePickedThroughTheSearchesAndShowOnTheInspectionOpenedAgain(string prefix, string assetClass)
		{
			ServiceInspectionType type = NewType(prefix, "CRACK", "LEAK");
			// This type's OTHERTYPE observation must not appear in the inspection's observation
			// search.
			NewType(prefix, "OTHERTYPE");
			IAsset asset = TestDatabase.NewAsset(Plant + assetClass, "Observed");
			ServiceInspection inspection = New<ServiceInspection>(prefix, "ServiceInspection");
			inspection.Asset.AssetKey = asset.AssetKey;
			inspection.InspectionType.InspectionType = type.InspectionType;
			inspection.Save();
			// Launches the prefix's update applet for the inspection by its number.
			string update = "/Default.aspx?launch=" + Plant + prefix + "UpdateServiceInspApplet&arg=" + inspection.InspectionNumber;

			View view = new Browser(m_server).Get(update);
			foreach (string code in new[] { "CRACK", "LEAK" })
			{
				View create = view.Click("Add observation");
				// Looking up a severity before an observation is picked is refused at the
				// observation box.
				Assert.Equal("Pick the observation first.", create.Click("Find severity").ValidationAt("ebObservation"));
				View observations = create.Click("Find observation");
				Assert.DoesNotContain("OTHERTYPE", observations.Html);
				create = observations.Follow("Pick", code);
				Assert.Equal(code, create.Value("ebObservation"));
				View severities = create.Click("Find severity");
				// Collects every severity code in the search page; only the picked observation's
				// own severity may be there.
				Assert.Equal(new[] { code + "-SEV" }, System.Text.RegularExpressions.Regex.Matches(severities.Html, "<td>([A-Z]+-SEV)</td>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value));
				create = severities.Follow("Pick", code + "-SEV").Click("Find component type").Follow("Pick", "ROOF");
				// Save returns the update view that the next pass of the loop starts from.
				view = create.Click("Save", "comments", "Seen " + code);
			}
			View again = new Browser(m_server).Get(update);
			// Each row shows observation, severity, component type and comment, in that order.
			Assert.Contains("<td>CRACK</td><td>CRACK-SEV</td><td>ROOF</td><td>Seen CRACK</td>", again.Html);
			Assert.Contains("<td>LEAK</td><td>LEAK-SEV</td><td>ROOF</td><td>Seen LEAK</td>", again.Html);
			Assert.Equal("LEAK-SEV", again.Follow("Detail", "LEAK").Value("EBSeverity"));
		}
	}
}
