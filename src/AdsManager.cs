using UnityEngine;

public class AdsManager : MonoBehaviour
{
	[System.Serializable]
	public class ProductInfo
	{
		public string id;
	}

	public static AdsManager Instance;
	// 0-5 key packs, 6 unlock all characters, 7 unlock all over bots, 8 no ads.
	public ProductInfo[] productIds = System.Array.ConvertAll(new[] { "keys10", "keys25", "keys50", "savekeys10", "savekeys25", "savekeys50", "unlockallchrs", "unlockalloverbots", "noads" }, id => new ProductInfo { id = id });

	void Awake()
	{
		Instance = this;
	}

	public bool isPurchasedNoads()
	{
		return PlayerPrefs.GetInt("NoAds") == 1;
	}
}
