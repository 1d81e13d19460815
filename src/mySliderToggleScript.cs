/*
 * Turns the mySliderScript on this same object off or on by setting its enabled flag.
 */
using UnityEngine; 

public class mySliderToggleScript : MonoBehaviour {	
	
	void disableSlider(){
		((mySliderScript)GetComponent(typeof(mySliderScript))).enabled=false;
	}
	void enableSlider(){
		((mySliderScript)GetComponent(typeof(mySliderScript))).enabled=true;
	}
	
	
	}
