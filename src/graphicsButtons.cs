/*
 * On each left-click, casts a ray from the main camera through the cursor and loads the scene
 * matched to the hit object's name.
 */
using UnityEngine;

public class graphicsButtons : MonoBehaviour {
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
				// Names must match exactly, including case and spaces; any other hit loads
				// nothing.
				if( hit.transform.name == "ALM") {Application.LoadLevel("AssetManagement");}
				if( hit.transform.name == "CustomerBase") {Application.LoadLevel("CustomerBase");}
				if( hit.transform.name == "WELTADOR map") {Application.LoadLevel("EPCI");}
				if( hit.transform.name == "Oil & Gas") {Application.LoadLevel("IFSfocus");}
			}
		}
	}
}
