using UnityEngine;
using UnityEngine.UI;

// Script ini membuat tombol pada pada button image.

// Pertama , pengeksekusian semua komponen pada anak transform akan berjalan
// Kedua, Ketika huruf yang ada dalam text button lebih dari 0 maka dia akan mengubah teksnya
// ketiga, pada object/variabel image akan di cek, Jika zprite yang ada pada variabel image itu tidak memiliki sprite dan ada dalam tombol itu 
// maka image akan mengubah spritenya, Sedangkan jika tidak memiliki sprite dan tidak ada pada image button maka image akan bereski(false)

// di Update() , Semua input tombol mouse dan touch akan di responds.

// Jika tombol mouse suatu input ditekan maka akan memanggil fungsi states untuk status mouse menjadi down di mulai dari id 0 
// dan jika tombol mouse diangkat dari input maka akan memanggil states untuk status mouse menjadi up, dan memanggil functi action untuk aksi yang akan di 
// lakukan oleh button tersebut

// di dalam hit jika posisi yang ada di pixel mouse bertabrakan dengan sesuatu apakah yang ada di turninal tersebut adalah collider tombol ini, 
// jika benar maka return nilai benar

// Dalam TakeAction, Ketika action taken(tindakan yang diambil) setelah di lakukan trim(penghilangan spasi di setiap ujung) 
// jika lebih dari 0, jika tratis meamnggil fungsi isValid untuk mengetahui apakah judul ini meruakan judulnya. dan jika meruapakna fungsi valid 
// dia akan memanggil load scene, jika tidak load scene menghasilkan nilai kembalian maka akan di kembalikan pesan bahwa scene tidak vaild dan tidak dapat di Load.
// jika tidak ada yang valid maka dia akan mengembalikan send messege dimana Script ini dapat mengirimkan pesan ke hampiran lainnya 

// Di dalam SetState , memanggil game object berdasarkan down dan upnya suatu button

[RequireComponent(typeof(Collider2D))]
public class ImageButton : MonoBehaviour
{
	public Transform Up ;
	public Transform Down ;

	public string Text ;
	public Sprite Image ;

	public string ActionTaken ;

	Collider2D _collider ;
	int _touchId ;

	void Start()
	{
		// Children are activated first so that the GetComponentsInChildren calls below, which skip
		// inactive objects by default, can find them.
		foreach (Transform transformChild in transform) { transformChild.gameObject.SetActive(true) ; }

		foreach (Text label in GetComponentsInChildren<Text>())
		{
			// The check is on the button's Text field, not on each label, so one empty string
			// hides every label.
			if (Text.Length > 0) { label.text = Text ; }
			else { label.enabled = false ; }
		}
		
		foreach (Image image in GetComponentsInChildren<Image>())
		{
			// Child images that already have a sprite keep it, and only empty ones take Image or
			// get hidden.
			if (image.sprite != null) { continue ; }
			
			if (Image != null) { image.sprite = Image ; }
			else { image.enabled = false ; }
		}
		
		_collider = GetComponent<Collider2D>() ;

		// Shows Up and hides Down at start. Up and Down must be assigned or this throws.
		SetState(false, -1);

	}

	void Update()
	{
		// Handle mouse (non-mobile) and touch input
		if (Input.GetMouseButtonDown(0))
		{
			// Camera.main must exist; there is no null check here, unlike in LookAtCursor.
			if (Hit(Camera.main.ScreenToWorldPoint(Input.mousePosition))) { SetState(true, 0); }
		}
		else if (Input.GetMouseButtonUp(0))
		{
			// Releasing anywhere resets the visual state, but the action only runs when the
			// press started on this button and the release is over it.
			bool pressed = _touchId == 0 ;
			SetState(false, -1) ;
			if (pressed && Hit(Camera.main.ScreenToWorldPoint(Input.mousePosition))) { TakeAction(); }
		}
		else if (Input.touches.Length > 0)
		{
			foreach (Touch touch in Input.touches)
			{
				bool hit = Hit(Camera.main.ScreenToWorldPoint(touch.position)) ;

				if (hit && touch.phase == TouchPhase.Began) { SetState(true, touch.fingerId); }

				// Only the finger that pressed this button can release it. Other fingers, and the
				// -1 set after a mouse release, never match.
				if (touch.fingerId != _touchId || touch.phase != TouchPhase.Ended) { continue; }

				SetState(false, -1);

				// The state is reset even when the finger lifts off the button, but no action runs
				// then.
				if (!hit) { continue; }

				TakeAction() ;
			}
		}
	}

	bool Hit(Vector2 position)
	{
		// A zero-direction ray only tests the point itself, and only the first collider found is
		// compared, so an overlapping collider can block this button.
		RaycastHit2D hit = Physics2D.Raycast(position, Vector2.zero) ;
		return hit.collider == _collider ; 
	}

	void TakeAction()
	{
		string action = ActionTaken.Trim();

		if (action.Length > 0)
		{
			// An action that names a valid scene loads it. Any other text is sent as a method name
			// via SendMessage to this object's components.
			if (SceneController.IsValid(action))
			{
				if (!SceneController.LoadScene(action))
				{ Debug.Log("Scene '" + action + "' could not be loaded") ; }
			}
			else { SendMessage(action); }
		}
		else { Debug.Log("No action to take has been set on the button") ; }
	}

	void SetState(bool down, int touchId)
	{
		Up.gameObject.SetActive(!down);
		Down.gameObject.SetActive(down);

		// A touch id of -1 means no finger owns the button; the mouse uses 0.
		_touchId = touchId; // fungian ini untuk mebuat lebih dari 1 input bisa dihadle
	}
}
