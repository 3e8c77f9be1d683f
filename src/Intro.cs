using UnityEngine;

public class Intro : MonoBehaviour {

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
				// All four clips start on the same tap of Logo. Each must exist in this object's
				// Animation component.
				if(hit.transform.name == "Logo")
					animation.Play("WaterIntro");

				if(hit.transform.name == "Logo")
					animation.Play("OilRigIntro");

				if(hit.transform.name == "Logo")
					animation.Play("SphereOff");

				if(hit.transform.name == "Logo")
					animation.Play("TextOff2");

			}
		}
	}
}
