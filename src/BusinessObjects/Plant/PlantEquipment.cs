using System.Collections;
using System.ComponentModel.DataAnnotations;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement.Plant
{
	/// <summary>
	/// A plant equipment: an asset that may stand at a numbered position of an address.
	/// </summary>
	public interface IPlantEquipment : IAsset
	{
		int Position { get; set; }
		IPlantEquipment SubunitOf { get; set; }
		PlantEquipmentType UnitType { get; set; }
		Result IsPositionRequired(IAddress address, out bool required);
	}

	public class PlantEquipment : Asset, IPlantEquipment
	{
		#region Position result codes
		public const long NoPositionFound = 4610003;
		public const long PositionExceedsMax = 4610004;
		public const long PositionIsOccupied = 4610005;
		public const long PositionNotValid = 4610006;
		#endregion

		private IPlantEquipment m_SubunitOf;

		public PlantEquipment()
		{
			AssetType.AssetType = (int)AssetTypes.PEQ;
			UnitType = new PlantEquipmentType();
			TotalUsageUOM = new UOM();
			ExpectedLifeUOM = new UOM();
			MTBFUOM = new UOM();
		}

		public int Position { get; set; }

		/// <summary>The equipment this one is a subunit of (created when first asked for).</summary>
		public IPlantEquipment SubunitOf
		{
			get
			{
				if (m_SubunitOf == null)
					m_SubunitOf = new PlantEquipment();
				return m_SubunitOf;
			}
			set { m_SubunitOf = value; }
		}

		public PlantEquipmentType UnitType { get; set; }
		public UOM TotalUsageUOM { get; set; }
		public double ExpectedLife { get; set; }
		public UOM ExpectedLifeUOM { get; set; }
		public double MTBF { get; set; }
		public UOM MTBFUOM { get; set; }

		/// <summary>
		/// A position is required at an address that has an asset location for this asset type.
		/// </summary>
		public Result IsPositionRequired(IAddress address, out bool required)
		{
			AssetLocation location = new AssetLocation();
			location.Address.AddressKey = address.AddressKey;
			location.AssetType.AssetType = AssetType.AssetType;
			Result result = location.Load();
			required = !result.IsNoDataFound;
			return result.IsNoDataFound ? Result.Success : result;
		}

		/// <summary>
		/// Checks the position against the address's asset location; a refusal carries one of the position
		/// codes, with the sign given.
		/// </summary>
		private Result CheckPosition(int sign)
		{
			AssetLocation location = new AssetLocation();
			location.Address.AddressKey = Address.AddressKey;
			location.AssetType.AssetType = AssetType.AssetType;
			Result found = location.Load();
			long code = 0;
			if (Position < 0 || (!found.IsNoDataFound && Position == 0))
				code = PositionNotValid;
			else if (found.IsNoDataFound)
				code = Position > 0 ? NoPositionFound : 0;
			else if (Position > location.Position)
				code = PositionExceedsMax;
			else
			{
				DBOperativeCollection criteria = new DBOperativeCollection();
				criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PlantEquipment.Address", Address.AddressKey));
				criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PlantEquipment.Position", Position));
				criteria.Add(new IDOperativeByCommonID("AssetManagement.Plant", "PlantEquipment.AssetKey", ComparisonOperator.NotEqual, AssetKey));
				if (Query(typeof(PlantEquipment), criteria).Count > 0)
					code = PositionIsOccupied;
			}
			return code == 0 ? Result.Success : new Result(sign * code, ResultSeverity.Error, "Position " + Position + " is refused (" + code + ").");
		}

		/// <summary>Adds the equipment; a refused position gives its code negative.</summary>
		public override Result AddAsset()
		{
			Result result = CheckPosition(-1);
			return result.HasFailed ? result : base.AddAsset();
		}

		/// <summary>Updates the equipment; a refused position gives its code positive.</summary>
		public override Result UpdateAsset()
		{
			Result result = CheckPosition(1);
			return result.HasFailed ? result : base.UpdateAsset();
		}
	}

	/// <summary>
	/// Plant equipments, filtered by the one they are subunits of.
	/// </summary>
	public interface IPlantEquipmentCollection : IComponent, IEnumerable
	{
		int SubunitOf { get; set; }
		int Count { get; }
	}

	public class PlantEquipmentCollection : ComponentCollection, IPlantEquipmentCollection
	{
		public int SubunitOf { get; set; }
	}

	/// <summary>
	/// A type of plant equipment and the unit its usage is measured in.
	/// </summary>
	public interface IPlantEquipmentType : IComponent
	{
		string Code { get; set; }
		string Description { get; set; }
		UOM UnitOfWork { get; set; }
	}

	public class PlantEquipmentType : CodeTable, IPlantEquipmentType
	{
		public PlantEquipmentType()
		{
			UnitOfWork = new UOM();
		}

		public UOM UnitOfWork { get; set; }
	}
}
