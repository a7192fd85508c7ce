/*
 * A tire of an asset, stored under AssetTiresKey with its size and position and tied to the asset
 * it belongs to.
 */
using System.ComponentModel.DataAnnotations;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A tire of an asset.
	/// </summary>
	public interface IAssetTires : IComponent
	{
		IAsset Asset { get; set; }
		string TirePosition { get; set; }
		string TireSize { get; set; }
	}

	public class AssetTires : Component, IAssetTires
	{
		public AssetTires()
		{
			// Asset starts as an empty Asset, so Asset.AssetKey can be assigned at once without a
			// null check.
			Asset = new Asset();
		}

		[Key]
		public int AssetTiresKey { get; set; }

		public IAsset Asset { get; set; }

		public string TirePosition { get; set; }
		public string TireSize { get; set; }
	}
}
