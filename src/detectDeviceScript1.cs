/*
 * Loads the phone intro scene on screens narrower than 1024 pixels, otherwise the standard intro
 * scene.
 */
using UnityEngine; 

public class detectDeviceScript1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if(Screen.width < 1024){
			Application.LoadLevel("scene_intro_phone");
		}else{
			Application.LoadLevel("scene_intro");
		}
		
	}	
}
