// Does the host's part: makes the objects the scenes would hold and sends them Start, Update and touches.
using System;
using UnityEngine;

// Each component gets a GameObject of its own, so a SendMessage on that object reaches only that
// script.
static T Make<T>() where T : Component, new() { return new GameObject().AddComponent<T>(); }

// The screen width comes from the first argument; a missing or non-numeric argument throws before
// any script runs.
Screen.width = int.Parse(args[0]);
Make<detectDeviceScript1>().gameObject.SendMessage("Start");
Console.WriteLine("level: " + Application.loadedLevelName);
// The AR button chosen matches the intro just loaded, so the phone intro gets the phone AR script.
Component arButton = Application.loadedLevelName == "scene_intro_phone" ? Make<loadLevelScript_phone>() : Make<loadLevelScript>();
arButton.gameObject.SendMessage("OnClick");
Console.WriteLine("AR button loads: " + Application.loadedLevelName);
foreach (Component button in new Component[] { Make<emailScript>(), Make<urlScript>() }) {
	button.gameObject.SendMessage("OnClick");
	Console.WriteLine(button.GetType().Name + " opens: " + Application.openedURL);
}

VideoTexture video = Make<VideoTexture>();
video.VideoDuration = 4;
video.gameObject.AddComponent<videoControlScript3>().videoObject = video;
mySliderScript slider = Make<mySliderScript>();
slider.videoObject = video;
slider.thumbObject = new GameObject();
slider.gameObject.SendMessage("sliderStart");
hotspot_pulse_script hotspot = Make<hotspot_pulse_script>();
Renderer renderer = hotspot.gameObject.AddComponent<Renderer>();
// Time.time steps a quarter second per frame, so frame 8 ends at 2.0; the video time follows only
// while unpaused, so the tap at frame 5 holds it at 1.0.
for (int frame = 1; frame <= 8; frame++) {
	Time.time = frame * 0.25f;
	if (frame == 5) video.gameObject.SendMessage("tapVideo");
	if (!video.IsPaused) video.VideoTime += 0.25f;
	// Disabled behaviours get no Update, as in Unity.
	foreach (Behaviour behaviour in new Behaviour[] { slider, hotspot })
		if (behaviour.enabled) behaviour.gameObject.SendMessage("Update");
	Console.WriteLine("frame " + frame + ": thumb x " + slider.thumbObject.transform.localPosition.x + ", hotspot alpha " + renderer.material.color.a);
}
