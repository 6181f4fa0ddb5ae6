/*
 * Shows a localized button for buying every character, starts that purchase, and hides the button
 * once a saved flag or a static flag marks it as bought.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class BuyUnlockAllCharectore : MonoBehaviour
{
    public static BuyUnlockAllCharectore instance;
    public GameObject btn_unlock;
    public Text txt_unlockAllChrs;
    /// <summary>
    /// Update checks this each frame and hides the button while it is true.
    /// </summary>
    public static bool isproductBuyUnChr = false;
    public BuyUnlockAllCharectore()
    {
    }

    void OnEnable()
    {
        this.txt_unlockAllChrs.text = AllLanguages.Unlock_allChrs[Modules.indexLanguage];
    }
    void Start()
    {
        instance = this;
        // A missing key reads as 0, so the button stays visible until the value 1 is saved.
        if (PlayerPrefs.GetInt("Unlockallchrs_123") == 1)
        {
            btn_unlock.SetActive(false);
        }
    }

    public void Unlocallchrs()
    {
        Purchaser.Instance.BuyProductID(6);
    }
    public void Check_UnlckAllBtn()
    {
        if (PlayerPrefs.GetInt("Unlockallchrs_123") == 1)
        {
            btn_unlock.SetActive(false);
        }
    }
    void Update()
    {
        if (isproductBuyUnChr && btn_unlock.activeInHierarchy)
        {
            btn_unlock.SetActive(false);
        }
    }
}
