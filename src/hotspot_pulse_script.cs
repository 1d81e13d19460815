/*
 * Makes the object's material pulse by rewriting its alpha every frame.
 */
using UnityEngine; 

public class hotspot_pulse_script : MonoBehaviour {
	
	public float alpha;
	public float duration = 1;
	public float alphaMax;
	
	
	void Update () {
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		
		fadeAlpha();
	}
	
	public void fadeAlpha() {
		// Alpha climbs from 0 to 0.5 and back once per duration for any positive duration, e.g.
		// duration 2 peaks at 1/2.
		alpha = Mathf.PingPong(Time.time, duration/2) / duration;	}

}
