using Welririx.AssetManagement.Plant;
using Welririx.Core;
using Xunit;

namespace Plant.Tests
{
	/// <summary>The platform rules every job rests on: how results combine, and the component factory.</summary>
	public class CoreTests
	{
		[Fact]
		public void CombiningResultsKeepsTheWorstOutcome()
		{
			Result failed = new Result(30135, ResultSeverity.Error, "Could not find grid");
			Result combined = Result.Success + failed + Result.NoDataFound + new Result(1, ResultSeverity.Warning, "w");
			Assert.True(combined.HasFailed);
			Assert.False(combined.IsSuccess);
			Assert.Equal(30135, combined.Code);

			Result found = Result.Success;
			found += Result.NoDataFound;
			Assert.True(found.IsSuccess && found.IsNoDataFound);
			found += Result.Success;
			Assert.True(found.IsNoDataFound);
			Assert.False((found + new Result(2, ResultSeverity.Warning, "w")).IsNoDataFound);
		}

		[Fact]
		public void TheFactoryCreatesTheClassAMonikerNamesAndNothingForAnUnknownOne()
		{
			Assert.IsType<PlantEquipment>(ServerApplication.NewComponent("Welririx.AssetManagement.Plant.PlantEquipment", null));
			Assert.Null(ServerApplication.NewComponent("Welririx.AssetManagement.Plant.NoSuchAsset", null));
			Assert.Null(ServerApplication.NewPlatformAwareComponent("", null));
		}
	}
}
