using System.Linq;
using Mono.Data.Sqlite;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Plant;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.DataInterface;
using Welririx.Property;
using Xunit;

namespace Plant.Tests
{
	/// <summary>Components stored and queried through the storage stand-in, as the jobs use them.</summary>
	public class StorageTests
	{
		public StorageTests()
		{
			TestDatabase.Use();
		}

		private static T New<T>() where T : IComponent
		{
			return (T)ServerApplication.NewComponent(typeof(T).FullName, null);
		}

		private static int NewAddress(int positions)
		{
			Address address = New<Address>();
			address.FullAddress = TestDatabase.NewID("1 Main St");
			Assert.True(address.Save().IsSuccess);
			if (positions > 0)
			{
				AssetLocation location = New<AssetLocation>();
				location.Address.AddressKey = address.AddressKey;
				location.AssetType.AssetType = 3;
				location.Position = positions;
				location.Area = "NORTH";
				Assert.True(location.Save().IsSuccess);
			}
			return address.AddressKey;
		}

		[Fact]
		public void AnAssetIsFoundAgainByKeyByIDAndAsItsBaseClassThenDeleted()
		{
			PlantMiscellaneous added = New<PlantMiscellaneous>();
			added.ID = TestDatabase.NewID("PMS");
			added.Area.Code = "NORTH";
			added.Height = 2.5;
			Assert.True(added.AddAsset().IsSuccess);
			Assert.True(added.AssetKey > 1);

			PlantMiscellaneous byKey = New<PlantMiscellaneous>();
			byKey.AssetKey = added.AssetKey;
			Assert.False(byKey.LoadByKey().IsNoDataFound);
			Assert.Equal(added.ID, byKey.ID);
			Assert.Equal("NORTH", byKey.Area.Code);
			Assert.Equal(2.5, byKey.Height);

			PlantMiscellaneous byID = New<PlantMiscellaneous>();
			byID.ID = added.ID.ToLowerInvariant();
			Assert.False(byID.LoadByID().IsNoDataFound);
			Assert.Equal(added.AssetKey, byID.AssetKey);

			PlantEquipment otherClass = New<PlantEquipment>();
			otherClass.ID = added.ID;
			Assert.True(otherClass.LoadByID().IsNoDataFound);

			Asset asBase = New<Asset>();
			asBase.AssetKey = added.AssetKey;
			Assert.False(asBase.LoadByKey().IsNoDataFound);
			Assert.Equal(added.ID, asBase.ID);

			using (SqliteConnection other = new SqliteConnection("Data Source=" + Storage.DatabasePath))
			{
				other.Open();
				SqliteCommand count = new SqliteCommand("SELECT COUNT(*) FROM Components WHERE Key = '" + added.AssetKey + "'", other);
				Assert.Equal(1L, (long)count.ExecuteScalar());
			}

			Assert.True(byKey.Delete().IsSuccess);
			Assert.True(byID.LoadByKey().IsNoDataFound);
			Assert.True(byID.Delete().IsNoDataFound);
		}

		[Fact]
		public void CriteriaFilterOnNestedPathsWithTheirOperators()
		{
			FACServiceInspectionType type = New<FACServiceInspectionType>();
			type.Description = "Annual";
			type.Save();
			FACServiceInspectionTypeObservation observation = New<FACServiceInspectionTypeObservation>();
			observation.InspectionType.InspectionType = type.InspectionType;
			observation.ObservationCode = TestDatabase.NewID("CRACK");
			observation.Save();
			foreach (string code in new[] { "LOW", "HIGH" })
			{
				FACServiceInspectionTypeObSeverity severity = New<FACServiceInspectionTypeObSeverity>();
				severity.ObservationDefinitionKey.ObservationKey = observation.ObservationKey;
				severity.SeverityCode = code;
				severity.Save();
			}

			DBOperativeCollection criteria = new DBOperativeCollection();
			criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "FACServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", type.InspectionType));
			criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "FACServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", observation.ObservationCode));
			FACServiceInspectionTypeObSeverityCollection found = New<FACServiceInspectionTypeObSeverityCollection>();
			Assert.True(found.Load(null, criteria).IsSuccess);
			Assert.Equal(new[] { "LOW", "HIGH" }, found.Cast<FACServiceInspectionTypeObSeverity>().Select(s => s.SeverityCode));

			criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "FACServiceInspectionTypeObSeverity.SeverityCode", ComparisonOperator.NotEqual, "low"));
			FACServiceInspectionTypeObSeverity high = New<FACServiceInspectionTypeObSeverity>();
			Assert.True(high.Load(null, criteria).IsSuccess);
			Assert.Equal("HIGH", high.SeverityCode);

			criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "FACServiceInspectionTypeObSeverity.SeverityKey", ComparisonOperator.GreaterThan, high.SeverityKey));
			Assert.True(New<FACServiceInspectionTypeObSeverity>().Load(null, criteria).IsNoDataFound);
		}

		[Fact]
		public void ACollectionLoadsTheSubunitsOfItsParentOnly()
		{
			PlantEquipment parent = New<PlantEquipment>();
			parent.ID = TestDatabase.NewID("PEQ");
			parent.AddAsset();
			PlantEquipment other = New<PlantEquipment>();
			other.ID = TestDatabase.NewID("PEQ");
			other.AddAsset();
			foreach (PlantEquipment owner in new[] { parent, parent, other })
			{
				PlantEquipment subunit = New<PlantEquipment>();
				subunit.ID = TestDatabase.NewID("SUB");
				subunit.SubunitOf.AssetKey = owner.AssetKey;
				Assert.True(subunit.AddAsset().IsSuccess);
			}

			IPlantEquipmentCollection subunits = New<PlantEquipmentCollection>();
			subunits.SubunitOf = parent.AssetKey;
			Assert.True(subunits.Load().IsSuccess);
			Assert.Equal(2, subunits.Count);
			Assert.All(subunits.Cast<IPlantEquipment>(), s => Assert.Equal(parent.AssetKey, s.SubunitOf.AssetKey));
		}

		[Fact]
		public void ChildRecordsAreStoredWithTheirAssetAndLoadedWithIt()
		{
			PlantEquipment equipment = New<PlantEquipment>();
			equipment.ID = TestDatabase.NewID("PEQ");
			equipment.ProcessCollectionsRecursively = true;
			AssetTires tire = New<AssetTires>();
			tire.TirePosition = "LF";
			equipment.AssetTires.Add(tire);
			Assert.True(equipment.AddAsset().IsSuccess);

			PlantEquipment loaded = New<PlantEquipment>();
			loaded.AssetKey = equipment.AssetKey;
			loaded.LoadByKey();
			Assert.Equal("LF", ((IAssetTires)loaded.AssetTires[0]).TirePosition);
			Assert.Equal(1, loaded.AssetTires.Count);
		}

		[Fact]
		public void APositionTheAssetLocationDoesNotAllowIsRefusedWithItsCode()
		{
			int twoPositions = NewAddress(2);
			int noLocation = NewAddress(0);

			long AddAt(int address, int position)
			{
				PlantEquipment equipment = New<PlantEquipment>();
				equipment.ID = TestDatabase.NewID("PEQ");
				equipment.Address.AddressKey = address;
				equipment.Position = position;
				return equipment.AddAsset().Code;
			}

			Assert.Equal(0, AddAt(twoPositions, 1));
			Assert.Equal(-PlantEquipment.PositionIsOccupied, AddAt(twoPositions, 1));
			Assert.Equal(-PlantEquipment.PositionExceedsMax, AddAt(twoPositions, 3));
			Assert.Equal(-PlantEquipment.PositionNotValid, AddAt(twoPositions, 0));
			Assert.Equal(-PlantEquipment.NoPositionFound, AddAt(noLocation, 1));
			Assert.Equal(0, AddAt(noLocation, 0));

			PlantEquipment moved = New<PlantEquipment>();
			moved.ID = TestDatabase.NewID("PEQ");
			moved.Address.AddressKey = twoPositions;
			moved.Position = 2;
			Assert.True(moved.AddAsset().IsSuccess);
			Assert.True(moved.UpdateAsset().IsSuccess);
			moved.Position = 1;
			Assert.Equal(PlantEquipment.PositionIsOccupied, moved.UpdateAsset().Code);

			bool required;
			Assert.True(moved.IsPositionRequired(moved.Address, out required).IsSuccess);
			Assert.True(required);
			moved.Address.AddressKey = noLocation;
			moved.IsPositionRequired(moved.Address, out required);
			Assert.False(required);
		}
	}
}
