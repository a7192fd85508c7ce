namespace Welririx.AssetManagement
{
	/// <summary>
	/// Asset type numbers.
	/// </summary>
	public enum AssetTypes
	{
		PEQ = 3,
		PFAC = 4,
		PMS = 75
	}

	/// <summary>
	/// Asset type numbers, by name.
	/// </summary>
	public enum EnumAssetType
	{
		FluidStorageUnit = 34
	}

	/// <summary>
	/// Access groups of the Plant Facility module.
	/// </summary>
	public enum FACAccessGroup
	{
		InspectionTypes = 3843
	}

	/// <summary>
	/// Access groups of the Plant modules that hold their inspection types.
	/// </summary>
	public enum EnumBaseAccessGroup
	{
		PLANT_FLUIDSTORAGEUNIT_INSPECTIONS = 3853
	}
}
