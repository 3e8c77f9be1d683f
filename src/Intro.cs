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
				// Animation component. Play stops the clips already playing; Blend, at full weight at
				// once, adds the other three beside the first.
				if(hit.transform.name == "Logo")
					animation.Play("WaterIntro");

				if(hit.transform.name == "Logo")
					animation.Blend("OilRigIntro", 1f, 0f);

				if(hit.transform.name == "Logo")
					animation.Blend("SphereOff", 1f, 0f);

				if(hit.transform.name == "Logo")
					animation.Blend("TextOff2", 1f, 0f);

			}
		}
	}
}
