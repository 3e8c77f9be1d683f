/*
 * On each left-click, casts a ray from the main camera through the cursor and, if it hits one of
 * ten blurb objects, loads that company's pdf scene by exact name match.
 */
using UnityEngine;

public class pdfButton_B : MonoBehaviour {
	private Ray ray;
	private RaycastHit hit;
	public void Start () {
	
	}
	
	public void Update () {
		if (Input.GetMouseButtonDown(0))
		{
		  	// Camera.main needs a camera tagged MainCamera in the scene.
		  	ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		    // Only the nearest collider counts, so a blurb behind another collider can't be
		    // picked.
		    if (Physics.Raycast(ray, out hit))
		    {
				if( hit.transform.name == "Agility_Blurb") {Application.LoadLevel("pdf_agility");}
				if( hit.transform.name == "BGR_Blurb") {Application.LoadLevel("pdf_BGR");}
				// This blurb's scene name, pdf_apply, differs from its object name.
				if( hit.transform.name == "Sorco_Blurb") {Application.LoadLevel("pdf_apply");}
				if( hit.transform.name == "Colfax_Blurb") {Application.LoadLevel("pdf_colfax");}
				if( hit.transform.name == "Hamworthy_Blurb") {Application.LoadLevel("pdf_hamworthy");}
				if( hit.transform.name == "Heerema_Blurb") {Application.LoadLevel("pdf_heerema");}
				if( hit.transform.name == "NCA_Blurb") {Application.LoadLevel("pdf_NCA");}
				if( hit.transform.name == "Seadrill_Blurb") {Application.LoadLevel("pdf_seadrill");}
				if( hit.transform.name == "STX_Blurb") {Application.LoadLevel("pdf_STX");}
				if( hit.transform.name == "SMD_Blurb") {Application.LoadLevel("pdf_SMD");}
			}
		}
	}
}
