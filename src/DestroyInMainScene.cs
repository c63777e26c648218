/*
 * Removes its whole game object when the loaded level is index 0.
 */
using UnityEngine;

[System.Serializable]
public class DestroyInMainScene : MonoBehaviour
{	
	void Start () 
	{
		if (Application.loadedLevel == 0)		      
		{
			Destroy(this.gameObject);
		}	
	}
	
}
