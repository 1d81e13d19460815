/*
 * Loads the AR scene when this object receives an OnClick message.
 */
using UnityEngine; 

public class loadLevelScript : MonoBehaviour {
	
	void OnClick()
	{ Application.LoadLevel("scene_ar");
	  
	}
}
