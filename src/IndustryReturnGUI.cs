/*
 * Draws a texture button near the screen's lower left and loads the IndustryReturn scene when it
 * is clicked. Every OnGUI pass sets fonts and sizes on the global GUI.skin.
 */
using UnityEngine;

public class IndustryReturnGUI : MonoBehaviour {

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
		
		GUILayout.BeginArea (new Rect (Screen.width / 20 - buttonWidth / 8, 
		                               Screen.height / 0.85f - 250, 
		                               buttonWidth, 
		                               400));
		
		// OnGUI runs several times per frame, so a missing texture logs this error again and
		// again. EndArea is still called here so the layout area stays paired.
		if (!btnTexture)
		{
			Debug.LogError("Please assign a texture on the inspector");
			GUILayout.EndArea();
			return;
			
		}
		
		
		if (GUI.Button (new Rect(0, 0, 100, 50), btnTexture))
		{
			Application.LoadLevel ("IndustryReturn");
			
		}
		
		GUILayout.EndArea ();
		
	}
}
