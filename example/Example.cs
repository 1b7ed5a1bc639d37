// Plays the Unity engine's part: builds the scene, starts the scripts, draws their GUI and clicks their buttons.
#:project ../src/Assembly-CSharp.csproj
using UnityEngine;
using UnityEngine.UI;

// The tag lets GameObject.FindGameObjectWithTag("Item Database") return this object, the first one
// made with that exact tag.
var database = new GameObject("Item Database") { tag = "Item Database" };
database.AddComponent<ItemDatabase>().items.AddRange(new[] { "Iron Sword", "Bread", "Healing Potion" }.Select(name => new Item { itemName = name }));
var player = new GameObject("Player");
player.AddComponent<Inventory>();
player.SendMessage("Start");
// SendMessage calls the named method on every component that declares it, public or not, and skips
// the rest.
player.SendMessage("OnGUI");

var canvas = new GameObject("Canvas");
var button = new GameObject("New Faction");
button.transform.SetParent(canvas.transform, false);
var factory = button.AddComponent<FactionFactory>();
factory.Button = button;
factory.MakeFaction();
factory.MakeFaction();
foreach (var faction in canvas.GetComponentsInChildren<Faction>())
{
    faction.gameObject.SendMessage("Start");
    // Prints one line per faction: its Text labels in component order, then its children depth
    // first, joined by " | ".
    Console.WriteLine(string.Join(" | ", faction.GetComponentsInChildren<Text>().Select(label => label.text)));
}

new GameObject("Menu").AddComponent<LoadSceneOnClick>().LoadByIndex(1);
