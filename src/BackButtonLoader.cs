using UnityEngine;

public class BackButtonLoader : MonoBehaviour {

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
				// "4" is looked up as a scene name, not a build index, because LoadLevel takes a
				// string here.
				if(hit.transform.name == "Back")
					Application.LoadLevel ("4");
			}
		}

	}
}
