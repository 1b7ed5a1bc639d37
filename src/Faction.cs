/*
 * Gives a newly spawned faction a random level and race, and for dwarves a three-part name drawn
 * from a NewFaction asset. It then writes level, name and race into the Text components under this
 * object. All of it runs once in Start.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Faction : MonoBehaviour
{

	public string factionlevel;
	public string race;
	public string factionName;
	string firstName;
	string secondName;
	string thirdName;

	int rand;

	public Text[] factlabels;



	void Start()
	{

		// Integer Random.Range excludes its upper bound, so the level is 1 to 19; for example, 7
		// becomes "7".
		rand = UnityEngine.Random.Range(1, 20);

		factionlevel = rand.ToString();


		// The same exclusive upper bound makes this return 3, which selects the dwarf branch.
		rand = UnityEngine.Random.Range(3, 4);

		if (rand == 0)
		{

			race = "Human";
		}
		else if (rand == 1)
		{
			race = "Ork";
		}
		else if (rand == 2)
		{
			race = "Elf";
		}
		else if (rand == 3)
		{



			// Needs a NewFaction asset at Resources/Factions/Dwarves; otherwise the as-cast gives
			// null and the next line throws.
			NewFaction dwarf = Resources.Load("Factions/Dwarves") as NewFaction;
			race = dwarf.raceName;

			List<string> fname = new List<string>();
			foreach (string firstnameitems in dwarf.firstNameParts)
			{
				fname.Add(firstnameitems);
			}
			// Each part array needs at least one entry, because Range(0, 0) returns 0 and indexing
			// an empty list throws.
			firstName = fname[UnityEngine.Random.Range(0, fname.Count)];


			List<string> sname = new List<string>();
			foreach (string secondnameitems in dwarf.secondNameParts)
			{
				sname.Add(secondnameitems);
			}
			secondName = sname[UnityEngine.Random.Range(0, sname.Count)];


			List<string> tname = new List<string>();
			foreach (string thirdnameitems in dwarf.thirdNameParts)
			{
				tname.Add(thirdnameitems);
			}
			thirdName = tname[UnityEngine.Random.Range(0, tname.Count)];

		}
		else if (rand == 4)
		{
			race = "Halfling";
		}
		else if (rand == 5)
		{
			race = "Wizard";
		}
		else if (rand == 6)
		{
			race = "Tiefling";
		}
		else if (rand == 7)
		{
			race = "Goblin";
		}
		else if (rand == 8)
		{
			race = "Vampire";
		}
		else if (rand == 9)
		{
			race = "Werewolf";
		}
		else if (rand == 10)
		{
			race = "Wearbear";
		}
		else if (rand == 11)
		{
			race = "Skeleton";
		}
		else if (rand == 12)
		{
			race = "Ghost";
		}
		else if (rand == 13)
		{
			race = "Angel";
		}
		else if (rand == 14)
		{
			race = "Demon";
		}
		else if (rand == 15)
		{
			race = "Giant Spider";
		}
		else if (rand == 16)
		{
			race = "Giant";
		}
		else if (rand == 17)
		{
			race = "Gnome";
		}
		else if (rand == 18)
		{
			race = "Kobold";
		}
		else if (rand == 19)
		{
			race = "Illithids";
		}

		else if (rand == 21)
		{
			race = "Centaurs";
		}
		else if (rand == 22)
		{
			race = "Ratmen";
		}
		else
		{
			race = "Fairy";
		}


		// Components come back in hierarchy order, including this object's own; at least three are
		// needed: slot 0 is the level, 1 the name, 2 the race.
		factlabels = GetComponentsInChildren<Text>();
		factlabels[0].text = factionlevel;
		// Name parts that a branch leaves null concatenate as empty strings, leaving only the two
		// spaces.
		factlabels[1].text = firstName + " " + secondName + " " + thirdName;
		factlabels[2].text = race;

	}
}
