/*
 * Draws a single texture button each GUI pass that loads scene "4" when clicked, after applying
 * the public font and size to the active skin's label, button and box styles; without an assigned
 * texture it logs an error and draws nothing.
 */
using UnityEngine;

public class exitPDF : MonoBehaviour { 	

	public Renderer cubeRenderer;

 
    public int buttonWidth;
    public int buttonHeight;
    public int spacing;
    public Font font; 
    public int fontSize;
 	public GUISkin menuSkin;
 	public Texture btnTexture;

    public exitPDF()
    {
        buttonWidth = 200;
        buttonHeight = 50;
        spacing = 9;
        fontSize = 20; 
    }
	
 	public void Start ()
    { 
    }

    public void Update(){
       
    }
 


    public void OnGUI()
    {
        // GUI.skin is the active skin, so any GUI drawn after this in the same pass also gets this
        // font and size.
        GUI.skin.label.font = GUI.skin.button.font = GUI.skin.box.font = font;
        GUI.skin.label.fontSize = GUI.skin.box.fontSize = GUI.skin.button.fontSize = fontSize;

        // Integer division sets x: at 1024 wide with buttonWidth 200, x = 128 - 25 = 103; at 720
        // high, y = 800 - 250 = 550.
        GUILayout.BeginArea(new Rect(Screen.width / 8 - buttonWidth / 8, Screen.height / .9f - 250, buttonWidth, 400));
        if (!btnTexture)
        {
            Debug.LogError("Please assign a texture on the inspector");
            // The area opened above must be closed before the early return.
            GUILayout.EndArea();
            return;
        } 
		// this is the exit button on the pdf scenes that sends the user back to level 4
		if (GUI.Button(new Rect(0, 0, 190, 100), btnTexture)){ Application.LoadLevel("4");
		}

         
        GUILayout.EndArea();
    }
}
