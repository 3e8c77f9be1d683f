/*
 * Draws a small texture button near the screen's lower right that quits the application when
 * clicked. Each OnGUI pass first sets fonts on the global GUI.skin.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
	
	public Renderer cubeRenderer;
	public int buttonWidth = 200;
	public int buttonHeight = 50;
	public int spacing = 9;
	public Font font = null;
	public int fontSize = 20;
	
	
	public GUISkin menuSkin;
	public Texture btnTexture;
	
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	
	void OnGUI()
	{
		GUI.skin.label.font = GUI.skin.button.font = GUI.skin.box.font = font;
		
		GUI.skin.label.fontSize = GUI.skin.box.fontSize = GUI.skin.button.fontSize = fontSize;
		
		// At 1024x768, x = 1024/1.05 - 200/8 ≈ 975.2 - 25 = 950.2 and y ≈ 653.5, so the 50-wide
		// button ends near x = 1000.
		GUILayout.BeginArea (new Rect (Screen.width / 1.05f - buttonWidth / 8, 
		                               Screen.height / 0.85f - 250, 
		                               buttonWidth, 
		                               400));
		
		if (!btnTexture)
		{
			Debug.LogError("Please assign a texture on the inspector");
			GUILayout.EndArea();
			return;
		}
		
		
		if (GUI.Button (new Rect(0, 0, 50, 50), btnTexture))
		{
			// Application.Quit has no effect when run inside the editor.
			Application.Quit ();
			
		}
		
		GUILayout.EndArea ();
		
		
		
		
	}
}
