/*
 * Each call to posDegis hides the current camera position object and shows the next one, cycling
 * through indices 0, 1 and 2.
 */
using UnityEngine;

public class cameraPos : MonoBehaviour
{
	public GameObject[] pos;
	public int sayi;
	public GameObject direksiyon;
	public GameObject ustBar;

	public virtual void posDegis()
	{
		direksiyon.SetActive(false);
		ustBar.SetActive(false);
		// Example: with sayi at 0, successive calls move it to 1, then 2, then back to 0, so pos
		// needs at least three entries.
		if(sayi < 2)
		{
			pos[sayi].SetActive(false);
			pos[sayi+1].SetActive(true);
			sayi++;
		}
		else
		{
			pos[sayi].SetActive(false);
			sayi =0;
			pos[sayi].SetActive(true);
		}
		direksiyon.SetActive(true);
		ustBar.SetActive(true);
	}

	
	public virtual void Main () {}
}
