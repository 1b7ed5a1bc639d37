/*
 * Serializable plain item record, so lists of it show and save in the Inspector; itemType puts
 * each item in one of six categories.
 */
using UnityEngine;

[System.Serializable]
public class Item {

    public string itemName;
    public int itemID;
    public string itemDesc;
    public Sprite itemIcon;
    public int itemPower;
    public int itemSpeed;
    public ItemType itemType;


    public enum ItemType
    {
        Material,
        Food,
        Consumable,
        Quest, 
        Weapon,
        Armor

     }

}
