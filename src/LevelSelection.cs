/*
 * Runs a level-select screen. It scales the child GUITextures from the reference resolution to the
 * current screen and reads the unlocked count from PlayerPrefs. A click on an unlocked button then
 * loads that button's scene.
 */
using UnityEngine;

public class LevelSelection : MonoBehaviour {

	public GUITexture[] leveltex;
	public int[] target;
	
	public static int level=1;

		
	float DivideX;
	float DivideY;
	
	float DivideWidth;
	float DivideHeight;
	
	public float ScreenWidth;
	public float ScreenHeight;


	public GUITexture[] allTextures;
	
	private void SetUIResolution()
	{
		foreach (var tex in allTextures)
		{
			// The ratio maps the reference size to the current screen. With ScreenWidth 1024 and
			// an inset x of 256, DivideX is 4, so on a 2048-wide screen x becomes 512.
			DivideX = ScreenWidth / tex.pixelInset.x;
			DivideY = ScreenHeight / tex.pixelInset.y;
			
			DivideWidth = ScreenWidth / tex.pixelInset.width;
			DivideHeight = ScreenHeight / tex.pixelInset.height;
			
			tex.pixelInset = new Rect(Screen.width / DivideX, Screen.height/ DivideY, Screen.width / DivideWidth, Screen.height /DivideHeight);
		}
		
	}
	void Start () {
		allTextures = transform.GetComponentsInChildren <GUITexture>();
		
		SetUIResolution ();
	
		if (PlayerPrefs.GetInt("UnlockedLevels") <= 0) {
			PlayerPrefs.SetInt("UnlockedLevels",1);
		}
		
		level = PlayerPrefs.GetInt("UnlockedLevels");
			
	}
	
	// Update is called once per frame
	void Update () {
		//for mouse click event
		if(Input.GetMouseButtonDown(0))
		{
			// The button at index i counts as unlocked when i < level, and it loads target[i].
			for (int i = 0; i < leveltex.Length; i++)
				if (i < level && leveltex[i].HitTest(Input.mousePosition))
					Application.LoadLevel(target[i]);
		}
	}
}
