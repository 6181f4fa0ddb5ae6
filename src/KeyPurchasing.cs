/*
 * Forwards key purchases by product index to Purchaser, shows Modules.totalKey in a label, and
 * mirrors its enabled state in a static flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class KeyPurchasing : MonoBehaviour {

	public static KeyPurchasing instance;

	public Text txt_Totalkeys;

	public static bool checkEnableStatus;

	void OnDisable()
	{
		
		checkEnableStatus = false;
	}

	void OnEnable()
	{
		checkEnableStatus = true;
	}

	void Start () {
	
		instance = this;
	}

	public void PurchaseKey_123(int index)
	{
		Purchaser.Instance.BuyProductID (index);
	}
	

	public void KeyPurchasingTxt_update()
	{
		// Nothing in this class calls this, so the label changes only when another script calls
		// it.
		txt_Totalkeys.text = Modules.totalKey.ToString ();
		print (Modules.totalKey.ToString ());
	}
}
