using UnityEngine;

public class OnLoadApparatusLoader : MonoBehaviour
{
	private void Start ()
	{
		ApparatusIndex.InitializeApparatuses();
	}
}
