/*
 * Opens a new email with a preset recipient and subject when this object receives OnClick.
 */
using UnityEngine; 

public class emailScript : MonoBehaviour {
	
	void OnClick()
	{ Application.OpenURL("mailto:office@school.example?subject=School%20Prospectus%20Enquiry"); }
	
}
