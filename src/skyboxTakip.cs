/*
 * Each frame, the object named "skybox-mesh" is moved to this object's x and z. Its height is kept
 * as it was.
 */
using UnityEngine;

public class skyboxTakip : MonoBehaviour {

	public GameObject skybox;

	public virtual void Start ()
	{
		 skybox = GameObject.Find("skybox-mesh");
	}

	public virtual void Update ()
	{
		Vector3 skyPos = skybox.transform.position;
		skyPos.z = transform.position.z;
		skyPos.x = transform.position.x;
		skybox.transform.position = skyPos;
	}

	public virtual void Main () {}

}
