/*
 * Menu input. On each Fire1 press, a ray is cast from the pointer into the scene, and the tag of
 * the first collider hit picks the action: load "sahne1" and show the loading panel, open a store
 * page, or quit.
 */
using UnityEngine;

public class cameraClick : MonoBehaviour 
{
	public RaycastHit hit;
	public GameObject loading;
	public GameObject buttonlar;

	
	// Update is called once per frame
	public virtual void Update()
	 {
		if(Input.GetButtonDown("Fire1"))
		{    
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			// When the ray hits nothing, the press is ignored.
			if (Physics.Raycast (ray, out hit))
			{
				if(hit.collider.gameObject.tag == "start")
				{
					Application.LoadLevel("sahne1");
					buttonlar.SetActive(false);
					loading.SetActive(true); 
				}
		 		// The tags are tested one after another rather than as alternatives, but a
		 		// collider has only one tag.
		 		if(hit.collider.gameObject.tag == "rate")
					Application.OpenURL ("https://play.google.com/store/apps/details?id=com.PoliceCarDriver.BelsarexGames");                
                if(hit.collider.gameObject.tag == "more")
					Application.OpenURL ("https://play.google.com/store/apps/developer?id=Belsarex+games");      
                if (hit.collider.gameObject.tag == "quit")
                    Application.Quit();

			}
		}	
	}

	public virtual void Main () {}
}
