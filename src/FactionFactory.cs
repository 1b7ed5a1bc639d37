/*
 * Spawns the Faction prefab from Resources and parents it beside Button, keeping its local layout
 * values.
 */
using UnityEngine;

public class FactionFactory : MonoBehaviour
{

	public GameObject Button;

	public void MakeFaction()
	{
		GameObject faction = Instantiate(Resources.Load("Faction", typeof(GameObject))) as GameObject;
		faction.transform.SetParent(Button.transform.parent, false);
	}

}
