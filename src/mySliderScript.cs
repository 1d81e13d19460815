/*
 * Keeps a thumb's x position and a video's playback time in step, each driving the other depending
 * on seeking.
 */
using UnityEngine; 

public class mySliderScript : MonoBehaviour {
	
	public float finalValue;
	public float finalValue2;
	public GameObject thumbObject;
	public VideoTexture videoObject;
	public bool videoActive;
	public bool videoSeeking;
	
	void sliderStart () {
		// Maps the whole video onto 400 units, e.g. 200 seconds gives 2 units per second.
		finalValue = 400 / videoObject.VideoDuration;
		
		videoActive = true;
	}
	
	
	void Update () {
		
		finalValue2 = finalValue * videoObject.VideoTime;
		
		
		
		if(videoActive && !videoSeeking){//sliding regularly
			
			thumbObject.transform.localPosition = new Vector3(finalValue2, 0, 0);
		}else if(videoActive && videoSeeking){
			
			// While seeking, dividing x by that scale turns the thumb position back into a
			// playback time.
			videoObject.VideoTime = thumbObject.transform.localPosition.x/finalValue;
			
		}
	}
	
	void sliderStop () {
		
		videoActive = false;
		
		
	}
	
	void enableSeeking () {
		
		videoSeeking = true;
		
	}
	void disableSeeking () {
		
		videoSeeking = false;
		
	}
	

}
