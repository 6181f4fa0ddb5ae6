/*
 * Shows saved price texts starting from productIds[3], so label i reads id 3+i, falling back to
 * "Buy".
 */
using UnityEngine;
using UnityEngine.UI;
public class GetpricesofProductsSavekey : MonoBehaviour
{
	
	public Text[] costofproduct;
	void Start ()
    {
		int j=3;
        for (int i = 0; i <=costofproduct.Length-1; i++)
        {
			costofproduct[i].text=PlayerPrefs.GetString(AdsManager.Instance.productIds[j].id,"Buy");
			j++;
		}
		
	}
	
	
}
