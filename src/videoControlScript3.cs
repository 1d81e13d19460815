/*
 * Pauses the assigned VideoTexture on a tapVideo message and prints a debug line.
 */
using UnityEngine; 

public class videoControlScript3 : MonoBehaviour {
	
	public VideoTexture videoObject;
	
   void tapVideo(){
		videoObject.IsPaused = true;
		 print("set false");
	}
	
}
