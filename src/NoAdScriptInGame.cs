/*
 * Sets a localized no-ads label, hides the button once no-ads is bought, and sends purchases by
 * product index to Purchaser.
 */
using UnityEngine;
using UnityEngine.UI;

public class NoAdScriptInGame : MonoBehaviour {

	public static NoAdScriptInGame instace;

	public Button btn_noads;
	public Text txt_noads;

	void OnEnable () {
	
		if(btn_noads.gameObject.activeInHierarchy)
		{
			// Modules.indexLanguage picks the current language's entry from noadsval.
			txt_noads.text = AllLanguages.noadsval[Modules.indexLanguage];
		}
	}


	void Start () {
		instace = this;

		if(AdsManager.Instance.isPurchasedNoads())
		{
			btn_noads.gameObject.SetActive(false);
		}
	}

	public void NoAdsBuy(int index)
	{
		print ("No ads ");
		Purchaser.Instance.BuyProductID (index);
	}
	
}
