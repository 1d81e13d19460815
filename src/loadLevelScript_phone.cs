/*
 * Loads the phone variant of the AR scene when this object is clicked.
 */
using UnityEngine; 

public class loadLevelScript_phone : MonoBehaviour {
	
	void OnClick()
	{ Application.LoadLevel("scene_ar_phone");
	  
	}
}
