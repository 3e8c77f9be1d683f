/*
 * Shows one of ten blurb objects under the Customers parent at a time, chosen by which named
 * collider the user clicks. Start looks up all ten and hides them. On each click, Update raycasts
 * from the mouse and, on a matching name, activates that blurb and deactivates the other nine.
 * Clicks on other colliders, or on nothing, leave the current blurb as it is.
 */
using UnityEngine;

public class CustomerPdfViewer : MonoBehaviour {
	
	Ray ray;
	RaycastHit hit;
	
	/// <summary>
	/// Start caches these references. The later SetActive calls need them because GameObject.Find
	/// cannot locate an object once it is inactive.
	/// </summary>
	GameObject pdf1;
	GameObject pdf2;
	GameObject pdf3;
	GameObject pdf4;
	GameObject pdf5;
	GameObject pdf6;
	GameObject pdf7;
	GameObject pdf8;
	GameObject pdf9;
	GameObject pdf10;
	
	// Use this for initialization
	void Start () 
	{
		// Each path must resolve when Start runs, which means the blurb must be active at that
		// moment. A miss returns null, and the SetActive call below then throws a
		// NullReferenceException.
		pdf1 = GameObject.Find("Customers/Agility_Blurb");
		pdf2 = GameObject.Find("Customers/BGR_Blurb");
		pdf3 = GameObject.Find("Customers/Colfax_Blurb");
		pdf4 = GameObject.Find("Customers/Hamworthy_Blurb");
		pdf5 = GameObject.Find("Customers/Heerema_Blurb");
		pdf6 = GameObject.Find("Customers/NCA_Blurb");
		pdf7 = GameObject.Find("Customers/Seadrill_Blurb");
		pdf8 = GameObject.Find("Customers/SMD_Blurb");
		pdf9 = GameObject.Find("Customers/Sorco_Blurb");
		pdf10 = GameObject.Find("Customers/STX_Blurb");
		
		// All ten start hidden, so no blurb shows until a button is clicked.
		pdf1.SetActive(false);
		pdf2.SetActive(false);
		pdf3.SetActive(false);
		pdf4.SetActive(false);
		pdf5.SetActive(false);
		pdf6.SetActive(false);
		pdf7.SetActive(false);
		pdf8.SetActive(false);
		pdf9.SetActive(false);
		pdf10.SetActive(false);
	
	}
	
	// Update is called once per frame
	void Update () {

	
		// GetMouseButtonDown is true only on the frame the press begins, so holding the button
		// down does not repeat the switch.
		if (Input.GetMouseButtonDown(0)){
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			// Physics.Raycast reports only the nearest collider, so a button behind another
			// collider cannot be selected.
			if (Physics.Raycast (ray, out hit))
			{
				
				// The ten checks are separate ifs, but their names are distinct, so at most one
				// branch runs per click. Each name pairs with the blurb at the same position in
				// Start's list: for example, the third name shows pdf3 and hides the rest.
				if(hit.transform.name == "Agility")
				{
					pdf1.SetActive(true);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}
				
				if(hit.transform.name == "BGR")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(true);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}
				
				if(hit.transform.name == "Colfax")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(true);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}
				
				if(hit.transform.name == "Hamworthy")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(true);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}
				
				if(hit.transform.name == "Heerema")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(true);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}
				
				if(hit.transform.name == "NCA")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(true);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}
				
				if(hit.transform.name == "Seadrill")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(true);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}
				
				if(hit.transform.name == "SMD")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(true);
					pdf9.SetActive(false);
					pdf10.SetActive(false);
				}	
				
				if(hit.transform.name == "Sorco")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(true);
					pdf10.SetActive(false);
				}	
				
				if(hit.transform.name == "STX")
				{
					pdf1.SetActive(false);
					pdf2.SetActive(false);
					pdf3.SetActive(false);
					pdf4.SetActive(false);
					pdf5.SetActive(false);
					pdf6.SetActive(false);
					pdf7.SetActive(false);
					pdf8.SetActive(false);
					pdf9.SetActive(false);
					pdf10.SetActive(true);
				}	
			
				
			}
		}
	}
}
