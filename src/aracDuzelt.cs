/*
 * While this trigger touches a "zemin"-tagged collider, a countdown runs; each time it passes
 * zero, the car's rotation x, y and z are cleared.
 */
using UnityEngine;

public class aracDuzelt : MonoBehaviour 
{
	public float saniye;
	public GameObject araba;

	public aracDuzelt()
	{
		saniye = 3;
	}
	public virtual void OnTriggerStay(Collider nesne)
	{
		if(nesne.gameObject.tag == "zemin")
		{
			// The countdown only advances while contact continues, and it is not reset when
			// contact ends.
			saniye-=Time.deltaTime;
			if(saniye < 0)
			{
				Quaternion rot = araba.transform.rotation;
				rot.x = 0;
				rot.y = 0;
				rot.z = 0;
				araba.transform.rotation = rot;
				saniye = 3;
			}
		}
	}

	public virtual void Main () {}
}
