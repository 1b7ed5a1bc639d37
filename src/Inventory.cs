/*
 * Fills a list with the first two ItemDatabase entries from the object tagged "Item Database",
 * then draws each item's name as a label. It needs that tagged object and at least two items.
 */
using System.Collections.Generic;
using UnityEngine;

public class Inventory : MonoBehaviour
{

    ItemDatabase database;
   public List<Item> inventory = new List<Item>();

    void Start()
    {
        database = GameObject.FindGameObjectWithTag("Item Database").GetComponent<ItemDatabase>();

        inventory.Add(database.items[0]);
        inventory.Add(database.items[1]);

    }

    void OnGUI()
    {
        for (int i = 0; i< inventory.Count; i++)
        {
            // Rows sit 20 pixels apart, so item 1 is drawn at y 20.
            GUI.Label(new Rect(10,i*20,200,50), inventory[i].itemName);
        }
    }

}
