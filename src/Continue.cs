using UnityEngine;

public class Continue : MonoBehaviour {


	Ray ray;
	RaycastHit hit;	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetMouseButtonDown(0)){
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			if (Physics.Raycast (ray, out hit)) 
			{
				// "4" is a scene name string, so the scene must be named exactly that in the build
				// list.
				if(hit.transform.name == "Continue")
					Application.LoadLevel ("4");
				

				
			}
		}

	}
}
