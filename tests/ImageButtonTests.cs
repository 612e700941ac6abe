/*
 * Drives an ImageButton through the stub engine with mouse and touch frames, checking which of its
 * Up and Down children shows, which scene is active, what Start puts into labels and icons, and
 * that an action naming no scene reaches a component's method. xUnit builds a new instance for
 * each test, so the constructor resets the shared static engine state and rebuilds the scene every
 * time.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's state is shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ImageButtonTests
{
	// The screen is 800 by 600 pixels; the button, 1 unit wide at the centre, covers (400, 300).
	static readonly Vector2 Over = new Vector2(400, 300), Off = new Vector2(10, 10) ;

	readonly GameObject _object ;
	readonly ImageButton _button ;

	public ImageButtonTests()
	{
		Engine.Reset() ;
		SceneUtility.buildScenes.Add("Level1") ;
		new GameObject("Camera").AddComponent<Camera>() ;
		_object = new GameObject("Button") ;
		_object.AddComponent<BoxCollider2D>() ;
		_button = _object.AddComponent<ImageButton>() ;
		_button.Up = Child("Up").transform ;
		_button.Down = Child("Down").transform ;
		// Empty text and no Image are what StartHidesLabelsAndIconsWithNothingToShow relies on.
		_button.Text = "" ;
		_button.ActionTaken = "Level1" ;
	}

	GameObject Child(string name)
	{
		GameObject child = new GameObject(name) ;
		child.transform.SetParent(_object.transform) ;
		return child ;
	}

	void Mouse(bool held, Vector2 position)
	{
		Input.mouseHeld = held ;
		Input.mousePosition = position ;
		// Each helper runs one frame, so a press and a release need two calls.
		Engine.Frame(0.02f) ;
	}

	void Finger(int id, TouchPhase phase, Vector2 position)
	{
		// This replaces every touch, so an earlier finger is gone next frame.
		Input.touches = new[] { new Touch { fingerId = id, phase = phase, position = position } } ;
		Engine.Frame(0.02f) ;
	}

	bool ShowsDown { get { return _button.Down.gameObject.activeInHierarchy && !_button.Up.gameObject.activeInHierarchy ; } }

	[Fact]
	public void PressAndReleaseOverTheButtonLoadsTheNamedScene()
	{
		Mouse(true, Over) ;
		Assert.True(ShowsDown) ;
		Mouse(false, Over) ;
		Assert.False(ShowsDown) ;
		Assert.Equal("Level1", SceneManager.GetActiveScene().name) ;
	}

	[Fact]
	public void StartShowsTheTextAndFillsOnlyEmptyIcons()
	{
		Text label = Child("Label").AddComponent<Text>() ;
		Image empty = Child("Icon").AddComponent<Image>() ;
		// The badge starts inactive, yet the asserts below expect it active after the frame with
		// its own sprite kept.
		GameObject inactive = Child("Badge") ;
		inactive.SetActive(false) ;
		Image kept = inactive.AddComponent<Image>() ;
		Sprite own = new Sprite(), icon = new Sprite() ;
		kept.sprite = own ;
		_button.Text = "Play" ;
		_button.Image = icon ;
		Engine.Frame(0.02f) ;
		Assert.Equal(("Play", icon, own), (label.text, empty.sprite, kept.sprite)) ;
		Assert.True(inactive.activeInHierarchy && _button.Up.gameObject.activeInHierarchy) ;
		Assert.False(_button.Down.gameObject.activeInHierarchy) ;
	}

	[Fact]
	public void StartHidesLabelsAndIconsWithNothingToShow()
	{
		Text label = Child("Label").AddComponent<Text>() ;
		Image empty = Child("Icon").AddComponent<Image>() ;
		Engine.Frame(0.02f) ;
		Assert.False(label.enabled || empty.enabled) ;
	}

	class Receiver : MonoBehaviour
	{
		public int Calls ;
		/// <summary>
		/// Private and parameterless; Engine.Call also finds non-public methods.
		/// </summary>
		void OpenShop() { Calls++ ; }
	}

	[Fact]
	public void AnActionThatIsNoSceneReachesAComponentsMethod()
	{
		Receiver receiver = _object.AddComponent<Receiver>() ;
		// The surrounding spaces must not stop the call, and the scene name stays null.
		_button.ActionTaken = " OpenShop " ;
		Mouse(true, Over) ;
		Mouse(false, Over) ;
		Assert.Equal(1, receiver.Calls) ;
		Assert.Null(SceneManager.GetActiveScene().name) ;
	}

	[Fact]
	public void AnEmptyActionIsLogged()
	{
		StringWriter log = new StringWriter() ;
		Console.SetOut(log) ;
		_button.ActionTaken = "  " ;
		Mouse(true, Over) ;
		Mouse(false, Over) ;
		Assert.Contains("No action to take has been set on the button", log.ToString()) ;
	}

	[Fact]
	public void AReleaseOffTheButtonRunsNothing()
	{
		Mouse(true, Over) ;
		Mouse(false, Off) ;
		Finger(1, TouchPhase.Began, Over) ;
		Finger(1, TouchPhase.Ended, Off) ;
		Assert.False(ShowsDown) ;
		Assert.Null(SceneManager.GetActiveScene().name) ;
	}

	[Fact]
	public void OnlyTheFingerThatPressedReleasesTheButton()
	{
		Finger(1, TouchPhase.Began, Over) ;
		Finger(2, TouchPhase.Ended, Over) ;
		Assert.True(ShowsDown) ;
		Assert.Null(SceneManager.GetActiveScene().name) ;
		Finger(1, TouchPhase.Ended, Over) ;
		Assert.False(ShowsDown) ;
		Assert.Equal("Level1", SceneManager.GetActiveScene().name) ;
	}
}
