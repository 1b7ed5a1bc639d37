/*
 * Asset type for a weapon: display text, artwork, five integer stats and one damage type,
 * creatable from the Assets menu.
 */
using UnityEngine;

[CreateAssetMenu]
public class Weapon : ScriptableObject
{

	public string itemname;

	public string description;

	public Sprite artwork;

	public int power;
	public int dexterity;
	public int strength;
	public int intelligence;
	public int block;

	public enum DamageType { Slashing, Cleaving, Blunt, Piercing, Holy, Unholy, Fire, Ice, Ghost, Explosive, Arcane, Electric, Dark, Healing, Poison, Acidic };

	public DamageType damageType;

}
