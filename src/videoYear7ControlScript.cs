/*
 * Only prints debug text on videoStart and videoStop messages; it changes no state.
 */
using UnityEngine; 

public class videoYear7ControlScript : MonoBehaviour {
	
	   
    void videoStart(){
		
		    print("set false");
	}
	
	void videoStop(){
			print("set true");
	}
}
