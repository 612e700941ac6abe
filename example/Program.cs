// The engine's part: builds one scene in code, runs frames, feeds mouse and touch input, and
// prints what the scripts did.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// LoadSceneAsync accepts only names in this list, so without it the Level1 action would log an
// error and leave the scene name null.
SceneUtility.buildScenes.Add("Level1") ;

GameObject cameraObject = new GameObject("Main Camera") ;
cameraObject.AddComponent<Camera>() ;
cameraObject.transform.localPosition = new Vector3(0, 0, -10) ;

// The button, at the centre of the screen, loads Level1.
GameObject buttonObject = new GameObject("Button") ;
// At camera x 0 the screen centre (400, 300) maps to world (0, 0), inside this 3 by 1 box; every
// press below comes before the camera moves.
buttonObject.AddComponent<BoxCollider2D>().size = new Vector2(3, 1) ;
ImageButton button = buttonObject.AddComponent<ImageButton>() ;
button.Up = Child(buttonObject.transform, "Up") ;
button.Down = Child(buttonObject.transform, "Down") ;
Text label = Child(buttonObject.transform, "Label").gameObject.AddComponent<Text>() ;
Image icon = Child(buttonObject.transform, "Icon").gameObject.AddComponent<Image>() ;
button.Text = "Play" ;
button.Image = new Sprite { name = "play icon" } ;
button.ActionTaken = "Level1" ;

GameObject looker = new GameObject("Looker") ;
looker.transform.localPosition = new Vector3(-4, 2) ;
looker.AddComponent<LookAtCursor>() ;

// The background, the camera's child: three tiles 8 units wide, moving at half the camera's speed.
GameObject background = Child(cameraObject.transform, "Background").gameObject ;
SpriteCycle strip = background.AddComponent<SpriteCycle>() ;
background.AddComponent<SpriteCycleParallax>().factor = new Vector2(0.5f, 0) ;
Sprite tileSprite = new Sprite { bounds = new Bounds(Vector3.zero, new Vector3(8, 8)) } ;
for (int i = 0 ; i < 3 ; i++)
{
	Transform tile = Child(background.transform, "Tile" + i) ;
	// Tiles stand at -12, -4 and 4, so SpriteCycle takes -12 as the row's start and 3 × 8 = 24 as
	// the span it wraps over.
	tile.localPosition = new Vector3(i * 8 - 12, 0) ;
	tile.gameObject.AddComponent<SpriteRenderer>().sprite = tileSprite ;
}

Frame("start") ;
Console.WriteLine("button label '" + label.text + "', icon '" + icon.sprite.name + "'") ;

Input.mousePosition = new Vector3(400, 300) ;
// Held now and not last frame gives GetMouseButtonDown; clearing it next frame gives
// GetMouseButtonUp, as Input.EndFrame keeps each frame's state.
Input.mouseHeld = true ;
Frame("mouse pressed over the button") ;
Input.mouseHeld = false ;
Frame("mouse released over the button") ;

Touch(new Touch { fingerId = 1, position = new Vector2(400, 300), phase = TouchPhase.Began }) ;
// Finger 2 never pressed, so ImageButtonTests expects its release to leave the button down.
Touch(new Touch { fingerId = 2, position = new Vector2(400, 300), phase = TouchPhase.Ended }) ;
Touch(new Touch { fingerId = 1, position = new Vector2(400, 300), phase = TouchPhase.Ended }) ;
// Without this the last Ended touch would be read again every frame.
Input.touches = new Touch[0] ;

// The looker looks around while idle, then turns towards a finger held at the top right.
for (int i = 0 ; i < 3 ; i++) { Frame("idle") ; }
Input.touches = new[] { new Touch { position = new Vector2(700, 500), phase = TouchPhase.Stationary } } ;
// Twenty unprinted frames of 0.1 seconds make the two seconds.
for (int i = 0 ; i < 20 ; i++) { Engine.Frame(0.1f) ; }
Frame("finger held at 700,500 for 2 seconds") ;
Input.touches = new Touch[0] ;

for (int i = 0 ; i < 6 ; i++)
{
	// A tile's world x adds the camera's and the background's x to its local x, which SpriteCycle
	// sets to -12 + Repeat(i × 8 - position, 24).
	cameraObject.transform.localPosition = new Vector3(3 * (i + 1), 0, -10) ;
	Frame("camera moved to x " + 3 * (i + 1)) ;
}

void Touch(Touch touch)
{
	Input.touches = new[] { touch } ;
	Frame("finger " + touch.fingerId + " " + touch.phase + " at " + touch.position.x + "," + touch.position.y) ;
}

void Frame(string what)
{
	Engine.Frame(0.1f) ;
	// The angle is unsigned and the axis a unit vector, so angle × axis.z gives signed degrees
	// about z.
	looker.transform.rotation.ToAngleAxis(out float angle, out Vector3 axis) ;
	// Only the tiles carry SpriteRenderers, so this lists their world x in child order.
	string tiles = string.Join(" ", strip.GetComponentsInChildren<SpriteRenderer>().Select(tile => tile.transform.position.x)) ;
	Console.WriteLine(what + ": button " + (button.Down.gameObject.activeInHierarchy ? "Down" : "Up")
		+ ", scene '" + SceneManager.GetActiveScene().name + "', looker at " + MathF.Round(angle * axis.z) + " degrees"
		+ ", strip position " + strip.position + ", tiles at " + tiles) ;
}

// Static, so it captures none of the scene's locals.
static Transform Child(Transform parent, string name)
{
	Transform child = new GameObject(name).transform ;
	child.SetParent(parent) ;
	return child ;
}
