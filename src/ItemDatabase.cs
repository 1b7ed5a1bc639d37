/*
 * Holds the serialized item list that Inventory reads by index.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemDatabase : MonoBehaviour { 

    public List<Item> items = new List<Item>();

}
