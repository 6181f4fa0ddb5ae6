/*
 * Fills store price labels from strings saved in PlayerPrefs and greys out buttons for items
 * already owned. Start disables a button if the static flag for it is set, its unlock key is saved
 * as 1, or the no-ads check passes. Update then keeps disabling any button whose flag turns true
 * later, and BuyProduct passes the chosen index to Purchaser.
 */
using UnityEngine;
using UnityEngine.UI;

public class GetPricesofStore : MonoBehaviour
{

	public Text[] text_cost;
	public Button[] Btn_store;
	/// <summary>
	/// Static, so one set of flags is shared by every instance, and index i matches Btn_store[i].
	/// </summary>
	public static bool[] isProduct1Buyed = new bool[3];
	void Start()
	{
		
		// Button i shows the price saved under product id 6+i, so button 2 reads productIds[8].
		int j = 6;
		
		for (int i = 0; i <= Btn_store.Length - 1; i++)
        {
			
			text_cost[i].text = PlayerPrefs.GetString(AdsManager.Instance.productIds[j].id, "BUY");
			j++;
			if (isProduct1Buyed[i])
				Btn_store[i].interactable = false;
			
		
		}
		if (PlayerPrefs.GetInt("Unlockallchrs_123") == 1){
			
			Btn_store[0].interactable = false;
		}
		if (PlayerPrefs.GetInt("UnlockallOverBots_123") == 1)
        {
			
			Btn_store[1].interactable = false;
		}
		if(AdsManager.Instance.isPurchasedNoads())
		{
			Btn_store[2].interactable = false;
		}
		
	}
	
	public void BuyProduct(int index)
    {
		Purchaser.Instance.BuyProductID (index);
	}
	
	void Update()
    {

		if (isProduct1Buyed [0])
        {
            if (Btn_store[0].interactable)
            {
				Btn_store[0].interactable = false;
			}
		}
		if (isProduct1Buyed [1])
        {
            if (Btn_store[1].interactable)
            {
				Btn_store[1].interactable = false;
			}
		}
		if (isProduct1Buyed [2])
        {
            if (Btn_store[2].interactable)
            {
				Btn_store[2].interactable = false;
			}
		}
	}
}
