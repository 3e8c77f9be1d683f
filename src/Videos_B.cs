/*
 * Hides seven video objects under the Videos parent at start. On each click, opens a video address
 * outside the app for whichever of seven named colliders the mouse ray hits first. Update never
 * refers to the hidden objects.
 */
using UnityEngine;

public class Videos_B : MonoBehaviour {


	Ray ray;
	RaycastHit hit;
	
	GameObject vid1;
	GameObject vid2;
	GameObject vid3;
	GameObject vid4;
	GameObject vid5;
	GameObject vid6;
	GameObject vid7;

	public GameObject otherGameObject;

	// Use this for initialization
	void Start () 
	{

		// Each path must resolve while the object is still active. A miss returns null, and its
		// SetActive call then throws.
		vid1 = GameObject.Find("Videos/Vid1");
		vid2 = GameObject.Find("Videos/Vid2");
		vid3 = GameObject.Find("Videos/Vid3");
		vid4 = GameObject.Find("Videos/Vid4");
		vid5 = GameObject.Find("Videos/Vid5");
		vid6 = GameObject.Find("Videos/Vid6");
		vid7 = GameObject.Find("Videos/Vid7");

		// GameObject.Find cannot find these objects again once they are deactivated, so the cached
		// fields are the only way to reach them later.
		vid1.SetActive(false);
		vid2.SetActive(false);
		vid3.SetActive(false);
		vid4.SetActive(false);
		vid5.SetActive(false);
		vid6.SetActive(false);
		vid7.SetActive(false);

	}
	
	// Update is called once per frame
	void Update () 
	{
	
		if (Input.GetMouseButtonDown(0)){
			ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			if (Physics.Raycast (ray, out hit))
			{
			

				// The names are distinct, so at most one address opens per click. OpenURL hands
				// the address to the operating system.
				if(hit.transform.name == "Budget")
					Application.OpenURL("http://www.partner-media.example/assets/videos/budget_forecast.mp4");
			
				if(hit.transform.name == "Concurrent")
					Application.OpenURL("http://www.partner-media.example/assets/videos/concurrent_engineering.mp4");
			
				if(hit.transform.name == "OilGas")
					Application.OpenURL("http://www.vendor-site.example/assets/video/2012/industryExcellenceValueIntegrationOilAndGas.mp4");
			
				if(hit.transform.name == "PDC")
					Application.OpenURL("http://www.partner-media.example/assets/videos/concept.mp4");
			
				if(hit.transform.name == "PP")
					Application.OpenURL("http://www.partner-media.example/assets/videos/planning.mp4");
			
				if(hit.transform.name == "Risk")
					Application.OpenURL("http://www.partner-media.example/assets/videos/risk.mp4");
			
				if(hit.transform.name == "Subcontracting")
					Application.OpenURL("http://www.partner-media.example/assets/videos/subcontracting.mp4");
			
			}
		}
	
	
	
	}
}
