/*
 * Unit tests that build GameObjects, attach the scripts and drive them by method-name messages,
 * then check the scripts' effects on the components or on the static Application, Screen and Time
 * fields. Those statics are shared across tests, so each test sets any input it reads
 * (Screen.width, Time.time) and asserts right after the message that writes a result, before
 * another test can overwrite it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {
	/// <summary>
	/// Returns the object rather than the component, so a test sends messages to the object and
	/// fetches a component with GetComponent when it needs one.
	/// </summary>
	static GameObject Make<T>() where T : Component, new() {
		GameObject obj = new GameObject();
		obj.AddComponent<T>();
		return obj;
	}

	[Fact]
	public void DeviceDetectionLoadsPhoneIntroBelow1024() {
		GameObject launcher = Make<detectDeviceScript1>();
		// Checks both sides of the boundary with the same launcher: 1023 gives the phone intro and
		// 1024 the full one.
		Screen.width = 1023;
		launcher.SendMessage("Start");
		Assert.Equal("scene_intro_phone", Application.loadedLevelName);
		Screen.width = 1024;
		launcher.SendMessage("Start");
		Assert.Equal("scene_intro", Application.loadedLevelName);
	}

	[Fact]
	public void ButtonsLoadTheirSceneOrOpenTheirURL() {
		// Each button sits on its own object, so OnClick reaches only that script; every result is
		// asserted at once because the next click overwrites the same static field.
		Make<loadLevelScript>().SendMessage("OnClick");
		Assert.Equal("scene_ar", Application.loadedLevelName);
		Make<loadLevelScript_phone>().SendMessage("OnClick");
		Assert.Equal("scene_ar_phone", Application.loadedLevelName);
		Make<emailScript>().SendMessage("OnClick");
		Assert.Equal("mailto:office@school.example?subject=School%20Prospectus%20Enquiry", Application.openedURL);
		Make<urlScript>().SendMessage("OnClick");
		Assert.Equal("http://www.school.example", Application.openedURL);
	}

	[Fact]
	public void HotspotPulseSetsAlpha() {
		GameObject hotspot = Make<hotspot_pulse_script>();
		Renderer renderer = hotspot.AddComponent<Renderer>();
		Time.time = 0.75f;
		// A second Update at the same Time.time must leave alpha at 0.25, not move it further.
		hotspot.SendMessage("Update");
		hotspot.SendMessage("Update");
		Assert.Equal(0.25f, renderer.material.color.a, 4);
	}

	[Fact]
	public void SliderFollowsSeeksAndStops() {
		// The video and the slider share one object, so each message reaches both.
		GameObject slider = Make<VideoTexture>();
		mySliderScript script = slider.AddComponent<mySliderScript>();
		VideoTexture video = script.videoObject = (VideoTexture)slider.GetComponent(typeof(VideoTexture));
		Transform thumb = (script.thumbObject = new GameObject()).transform;
		video.VideoDuration = 200;
		slider.SendMessage("sliderStart");
		// The thumb's x is twice the video time here: 50 seconds gives x 100, and dragging the
		// thumb to 300 below seeks to 150.
		video.VideoTime = 50;
		slider.SendMessage("Update");
		Assert.Equal(100, thumb.localPosition.x);
		// After enableSeeking the thumb drives the video instead of following it.
		slider.SendMessage("enableSeeking");
		thumb.localPosition = new Vector3(300, 0, 0);
		slider.SendMessage("Update");
		Assert.Equal(150, video.VideoTime);
		// After sliderStop neither side follows the other: the thumb keeps 300 and the video keeps
		// 20.
		slider.SendMessage("sliderStop");
		video.VideoTime = 20;
		slider.SendMessage("Update");
		Assert.Equal(300, thumb.localPosition.x);
		Assert.Equal(20, video.VideoTime);
	}

	[Fact]
	public void TogglesSwitchSliderColliderAndFlag() {
		// All four scripts share one object, so each message reaches whichever script defines that
		// method.
		GameObject obj = Make<mySliderToggleScript>();
		mySliderScript slider = obj.AddComponent<mySliderScript>();
		Collider collider = obj.AddComponent<Collider>();
		obj.AddComponent<toggleColliderScript>();
		sliderDownScript down = obj.AddComponent<sliderDownScript>();
		obj.SendMessage("disableSlider");
		obj.SendMessage("disableCollider");
		obj.SendMessage("sliderDown");
		// Assert.False on an OR holds only if all three are true: slider off, collider off, flag
		// set.
		Assert.False(slider.enabled || collider.enabled || !down.isSliderDown);
		obj.SendMessage("enableSlider");
		obj.SendMessage("enableCollider");
		obj.SendMessage("sliderUp");
		Assert.True(slider.enabled && collider.enabled && !down.isSliderDown);
	}

	[Fact]
	public void OverlayHidesOnPressAndComesBack() {
		GameObject button = new GameObject(), fg = new GameObject(), sliderFg = new GameObject();
		button.AddComponent<toggleFGscript>().fgObject = fg;
		button.AddComponent<toggleFGscriptSlider>().fgObject = sliderFg;
		button.SendMessage("OnPress");
		Assert.False(fg.activeSelf || sliderFg.activeSelf);
		// OnClick brings back only the plain overlay; the slider's overlay stays hidden until
		// sliderUp.
		button.SendMessage("OnClick");
		Assert.True(fg.activeSelf && !sliderFg.activeSelf);
		button.SendMessage("sliderUp");
		Assert.True(sliderFg.activeSelf);
	}

	[Fact]
	public void TapPausesVideoAndYear7Prints() {
		GameObject video = Make<VideoTexture>();
		VideoTexture texture = (VideoTexture)video.GetComponent(typeof(VideoTexture));
		video.AddComponent<videoControlScript3>().videoObject = texture;
		video.AddComponent<videoYear7ControlScript>();
		// Console output is captured to read what print writes, and the real writer is put back
		// before the asserts.
		StringWriter output = new StringWriter();
		TextWriter stdout = Console.Out;
		Console.SetOut(output);
		video.SendMessage("tapVideo");
		video.SendMessage("videoStart");
		video.SendMessage("videoStop");
		Console.SetOut(stdout);
		// A tap on a playing video leaves it paused.
		Assert.True(texture.IsPaused);
		// Carriage returns are stripped so the expected text also matches where lines end with CR
		// LF.
		Assert.Equal("set false\nset false\nset true\n", output.ToString().Replace("\r", ""));
	}
}
