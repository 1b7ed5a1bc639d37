/*
 * Asset type that describes a race: its names, artwork, starting alignment, colour and three pools
 * of name parts, from which Faction picks at random.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New Faction Name", menuName = "New Faction", order = 1)]
public class NewFaction : ScriptableObject {

	public string raceName;
	public string singularRaceName;

	public Sprite artwork;

	public enum StartingAlignment {VeryGood, Good, Neutral, Bad, VeryBad}

	public StartingAlignment startingAlignment;

	public enum NameParts {Two, Three,}

	public NameParts nameParts;

	/// <summary>
	/// Faction takes one random entry from each of these three arrays, so each needs at least one
	/// entry.
	/// </summary>
	[Header("First Name Parts")]
	public string[] firstNameParts;

	[Header("Second Name Parts")]
	public string[] secondNameParts;

	[Header("Third Name Parts")]
	public string[] thirdNameParts;

	/// <summary>
	/// New assets start blue until the colour is changed.
	/// </summary>
	public Color thisColor = Color.blue;

}
