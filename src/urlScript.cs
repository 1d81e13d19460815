/*
 * Opens a fixed web address in the default browser when this object is clicked.
 */
using UnityEngine; 

public class urlScript : MonoBehaviour {
	
	void OnClick()
	{ Application.OpenURL("http://www.school.example"); }
	
}
