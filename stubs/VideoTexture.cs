// A plain stand-in of the VideoTexture video plug-in, whose renderer is not rebuilt: it only holds
// the video's length, its time in seconds (setting it is a seek) and whether it is paused.
using UnityEngine;

public class VideoTexture : MonoBehaviour {
	public float VideoDuration;
	public float VideoTime;
	public bool IsPaused;
}
