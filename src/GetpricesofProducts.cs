/*
 * Shows each product's saved price text, where label i uses productIds[i], or "Buy" if none is
 * stored.
 */
using UnityEngine;
using UnityEngine.UI;
public class GetpricesofProducts : MonoBehaviour
{

	public Text[] costofproduct;
	void Start ()
    {
        for (int i = 0; i <=costofproduct.Length-1; i++)
        {
			costofproduct[i].text=PlayerPrefs.GetString(AdsManager.Instance.productIds[i].id,"Buy");
		}
	 
	}
	

}
