/*
 * Hides fgObject on OnPress and shows it again on OnClick.
 */
using UnityEngine; 

public class toggleFGscript : MonoBehaviour {
	public GameObject fgObject;
	
	void OnPress(){
			fgObject.SetActive(false);
		}
	
	void OnClick(){
		fgObject.SetActive(true);
	}
	
	
	
}
