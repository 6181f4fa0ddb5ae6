/*
 * Carries out purchases by product index. The id comes from AdsManager.Instance, and Store decides
 * whether the purchase goes through. A paid pack adds keys to Modules.totalKey, while products 6
 * to 8 are saved in PlayerPrefs and flagged. Start copies Store.prices into PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class Purchaser : MonoBehaviour
{
	public static Purchaser Instance;
	// Keys each pack adds, products 0-5.
	int[] packKeys = { 10, 25, 50, 10, 25, 50 };
	// Saved as 1 once bought, products 6-8.
	string[] boughtKeys = { "Unlockallchrs_123", "UnlockallOverBots_123", "NoAds" };

	void Awake()
	{
		Instance = this;
	}

	void Start()
	{
		// Saved under each product id, where the price labels read it.
		foreach (var product in Store.prices)
			PlayerPrefs.SetString(product.Key, product.Value);
	}

	public void BuyProductID(int index)
	{
		string id = AdsManager.Instance.productIds[index].id;
		if (!Store.Purchase(id))
		{
			print("Purchase refused: " + id);
			return;
		}
		if (index < 6)
		{
			Modules.totalKey += packKeys[index];
			if (KeyPurchasing.checkEnableStatus)
				KeyPurchasing.instance.KeyPurchasingTxt_update();
			return;
		}
		// Products 6 to 8 map to slots 0 to 2, so index 8 saves NoAds as 1, which
		// AdsManager.isPurchasedNoads then reports as true.
		PlayerPrefs.SetInt(boughtKeys[index - 6], 1);
		GetPricesofStore.isProduct1Buyed[index - 6] = true;
		if (index == 6)
			BuyUnlockAllCharectore.isproductBuyUnChr = true;
		if (index == 8 && NoAdScriptInGame.instace != null)
			NoAdScriptInGame.instace.btn_noads.gameObject.SetActive(false);
	}
}
