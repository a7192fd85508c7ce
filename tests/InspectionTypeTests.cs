/*
 * Exercises the inspection type applets for each plant prefix: creating a type, adding its parts,
 * and checking they are listed when the applet is opened again. NewType goes through "New type"
 * and Save, then selects the new row with Follow, which posts back as the row's "Choose" link;
 * later steps chain Click and Follow on the returned views. Detail pages are checked in the type
 * applet and from a stored inspection detail opened in its popup applet.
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
	/// <summary>Inspection types, their parts and their detail pages, in the browser.</summary>
	[Collection("web")]
	public class InspectionTypeTests
	{
		/// <summary>
		/// The server instance shared by the "web" collection.
		/// </summary>
		private readonly WebServer m_server;

		public InspectionTypeTests(WebServer server)
		{
			m_server = server;
		}

		/// <summary>Creates an inspection type through the applet and chooses it.</summary>
		private View NewType(string prefix, string code)
		{
			// The description holds an ampersand, so tests can check it is rendered as &amp;.
			View types = new Browser(m_server).Launch(prefix + "InspectionTypeApplet").Click("New type").Click("Save", "EBCode", code, "EBDescription", code + " & gutter");
			// Follow finds the grid row showing the code and posts back as its Choose link.
			return types.Follow("Choose", code);
		}

		[Theory]
		[InlineData("PEQ", "Asset Management/Plant/Equipment/Inspections/")]
		[InlineData("PMS", "Asset Management/Plant/Miscellaneous/Inspections/")]
		[InlineData("FAC", "Asset Management/Plant/Facility/Inspections/")]
		[InlineData("FSU", "Asset Management/Plant/Fluid Storage Unit/Inspections/")]
		public void AnInspectionTypeGetsItsAccessGroupAndItsPartsAreListedWhenTheAppletIsOpenedAgain(string prefix, string accessGroupPath)
		{
			string code = TestDatabase.NewID("ANN");
			View type = NewType(prefix, code);
			// Saving the type adds the current user an access group made of the prefix's path plus
			// the code.
			Assert.Contains(accessGroupPath + code, User.Current.AccessGroups);
			Assert.Contains("lblDescription\">" + code + " &amp; gutter<", type.Html);

			// The instructions contain markup. The textarea shows them encoded, and Value decodes
			// them back, as the final check expects.
			type = type.Click("Detail and instructions").Click("Save", "EBCyclePeriod", "365", "instructions", "Climb the <b>roof</b>.");
			Assert.Contains("<td>" + code + " &amp; gutter</td>", type.Html);
			type = type.Click("Indexes").Click("Add", "EBIndexType", "CONDITION").Click("Add", "EBIndexType", "RATING").Click("Close");
			type = type.Click("Observations").Click("Add", "EBObservationCode", "CRACK").Click("Close");
			// Severities are added under the observation chosen first.
			type = type.Follow("Choose", "CRACK").Click("Severities").Click("Add", "EBSeverityCode", "MINOR").Click("Close");
			type = type.Click("Component types").Click("Add", "EBComponentType", "ROOF").Click("Close");

			// A new browser session reopens the applet, so every listed part must come from
			// storage rather than the earlier session.
			View again = new Browser(m_server).Launch(prefix + "InspectionTypeApplet").Follow("Choose", code).Follow("Choose", "CRACK");
			foreach (string part in new[] { "CONDITION", "RATING", "CRACK", "MINOR", "ROOF" })
				Assert.Contains("<td>" + part + "</td>", again.Html);
			Assert.Equal("Climb the <b>roof</b>.", again.Click("Detail and instructions").Value("instructions"));
		}

		[Fact]
		public void SeveritiesBelongToTheirObservation()
		{
			View type = NewType("PMS", TestDatabase.NewID("ANN")).Click("Observations").Click("Add", "EBObservationCode", "CRACK").Click("Add", "EBObservationCode", "LEAK").Click("Close");
			type = type.Follow("Choose", "CRACK").Click("Severities").Click("Add", "EBSeverityCode", "MINOR").Click("Close");
			// The severity added under CRACK must not be listed under LEAK, yet it shows again
			// when CRACK is chosen.
			View leak = type.Follow("Choose", "LEAK");
			Assert.DoesNotContain("MINOR", leak.Html);
			Assert.Contains("MINOR", leak.Follow("Choose", "CRACK").Html);
			// Opening Severities before choosing any observation gives a message box instead of a
			// list.
			Assert.Equal(new[] { "Choose an observation first." }, NewType("PMS", TestDatabase.NewID("ANN")).Click("Severities").Messages);
		}

		[Fact]
		public void ADetailPageIsCreatedAndFilledAndAnInspectionsDetailPageIsPicked()
		{
			View pages = NewType("FSU", TestDatabase.NewID("ANN")).Click("Detail pages");
			View listed = pages.Click("New detail page").Click("Create", "EBPageName", "Roof survey");
			Assert.Contains("InspectionTypeDetailPages.ascx", listed.Url);
			Assert.Contains("<td>Roof survey</td>", listed.Html);
			// Creating a page from the type must leave no stored detail whose inspection number is
			// 0.
			Assert.DoesNotContain(Component.Query(typeof(Welririx.AssetManagement.Plant.FSUServiceInspectionDetail), null).Cast<ServiceInspectionDetail>(), d => d.Inspection.InspectionNumber == 0);

			Welririx.AssetManagement.Plant.FSUServiceInspectionDetail detail = new Welririx.AssetManagement.Plant.FSUServiceInspectionDetail { Description = "First page" };
			// The inspection is saved before the detail, so the detail refers to an inspection
			// that has a number.
			detail.Inspection.Save();
			detail.Save();
			View first = new Browser(m_server).Get("/Default.aspx?launch=Welririx.AssetManagement.Plant.FSUServiceDetailPopApplet&arg=" + detail.DetailKey);
			first = first.Click("Create a detail page").Click("Create", "EBPageName", "Pipe survey").Click("Save", "description", "Pipes rusted");
			// After saving the new page, the popup shows the first page's description again.
			Assert.Equal("First page", first.Value("description"));
			// Picking Pipe survey switches the popup to that page and its saved description.
			View picked = first.Click("Pick a detail page").Follow("Pick", "Pipe survey");
			Assert.Contains("ServiceDetailPop.ascx", picked.Url);
			Assert.Equal("Pipes rusted", picked.Value("description"));
		}
	}
}
