/*
 * Hides fgObject on OnPress and shows it again on a sliderUp message.
 */
using UnityEngine; 

public class toggleFGscriptSlider : MonoBehaviour {
	public GameObject fgObject;
	
	void OnPress(){
			fgObject.SetActive(false);
		}
	
	void sliderUp(){
		fgObject.SetActive(true);
	}
	
	
	
}
