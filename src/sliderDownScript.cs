/*
 * Records in a public flag whether the slider is held, set by sliderDown and cleared by sliderUp.
 */
using UnityEngine; 

public class sliderDownScript : MonoBehaviour {
	public bool isSliderDown;
	
	void sliderDown () {
	isSliderDown = true;
}
  
	void sliderUp () {
	isSliderDown = false;
	}
}
