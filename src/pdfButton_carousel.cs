/*
 * Maps clicks on ten numbered cubes to the same pdf scenes the blurb buttons use, by raycasting
 * from the main camera through the cursor on each left-click and loading the scene for the nearest
 * hit cube's name.
 */
using UnityEngine;

public class pdfButton_carousel : MonoBehaviour {
	private Ray ray;
	private RaycastHit hit;
	public void Start () {
	
	}
	
	public void Update () {
		if (Input.GetMouseButtonDown(0))
		{
		  	ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		    if (Physics.Raycast(ray, out hit))
		    {
				if(hit.transform.name == "Cube_1") {Application.LoadLevel("pdf_agility");}
				// Numbers don't follow line order: Cube_3 loads pdf_BGR and Cube_2 pdf_apply, and
				// below Cube_10 loads pdf_STX, Cube_9 pdf_SMD.
				if(hit.transform.name == "Cube_3") {Application.LoadLevel("pdf_BGR");}
				if(hit.transform.name == "Cube_2") {Application.LoadLevel("pdf_apply");}
				if(hit.transform.name == "Cube_4") {Application.LoadLevel("pdf_colfax");}
				if(hit.transform.name == "Cube_5") {Application.LoadLevel("pdf_hamworthy");}
				if(hit.transform.name == "Cube_6") {Application.LoadLevel("pdf_heerema");}
				if(hit.transform.name == "Cube_7") {Application.LoadLevel("pdf_NCA");}
				if(hit.transform.name == "Cube_8") {Application.LoadLevel("pdf_seadrill");}
				if(hit.transform.name == "Cube_10") {Application.LoadLevel("pdf_STX");}
				if(hit.transform.name == "Cube_9") {Application.LoadLevel("pdf_SMD");}
			}
		}
	}
}
