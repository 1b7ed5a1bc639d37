// One test a job, through the scripts; one class, as some tests read standard output.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// Redirects Console to a fresh StringWriter, runs the action and splits what it wrote into
    /// non-empty lines. The redirect is left in place after return.
    /// </summary>
    static string[] Output(Action action)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void InventoryListsTheFirstTwoItemsOfTheDatabase()
    {
        var database = new GameObject("Database") { tag = "Item Database" };
        database.AddComponent<ItemDatabase>().items.AddRange(new[] { "Sword", "Bread", "Rope" }.Select(name => new Item { itemName = name }));
        var player = new GameObject("Player");
        player.AddComponent<Inventory>();
        player.SendMessage("Start");

        // The database holds three items, yet only the first two are expected, at x 10 with y
        // stepping from 0 to 20.
        Assert.Equal(new[] { "(10, 0) Sword", "(10, 20) Bread" }, Output(() => player.SendMessage("OnGUI")));
    }

    [Fact]
    public void LoadByIndexLoadsThatScene()
    {
        var menu = new GameObject("Menu").AddComponent<LoadSceneOnClick>();

        Assert.Equal(new[] { "Loading scene 3" }, Output(() => menu.LoadByIndex(3)));
    }

    [Fact]
    public void FactionCardShowsALevelADwarfNameAndTheRace()
    {
        // Load gives null if the asset is missing or its first object is not a GameObject, and
        // Instantiate then throws.
        var faction = (GameObject)GameObject.Instantiate(Resources.Load("Faction", typeof(GameObject)));
        faction.SendMessage("Start");
        var dwarves = (NewFaction)Resources.Load("Factions/Dwarves");
        // Keyed by each label's object name, so two labels on like-named objects would make
        // ToDictionary throw.
        var labels = faction.GetComponentsInChildren<Text>().ToDictionary(label => label.gameObject.name, label => label.text);

        // Both bounds are inclusive: "1" and "19" pass, "20" fails.
        Assert.InRange(int.Parse(labels["Level"]), 1, 19);
        // The name must split into exactly three space-separated parts, each taken from the
        // matching list of the Dwarves asset in order. A name part with its own space fails the
        // count.
        Assert.Collection(labels["Name"].Split(' '),
            part => Assert.Contains(part, dwarves.firstNameParts),
            part => Assert.Contains(part, dwarves.secondNameParts),
            part => Assert.Contains(part, dwarves.thirdNameParts));
        Assert.Equal("Dwarves", labels["Race"]);
    }

    [Fact]
    public void MakeFactionPutsANewFactionBesideTheButton()
    {
        var canvas = new GameObject("Canvas");
        var button = new GameObject("New Faction");
        button.transform.SetParent(canvas.transform, false);
        var factory = button.AddComponent<FactionFactory>();
        factory.Button = button;

        factory.MakeFaction();

        // Single fails unless exactly one Faction lies under the canvas, and that Faction's parent
        // must be the canvas itself, as the button's is.
        Assert.Same(canvas.transform, canvas.GetComponentsInChildren<Faction>().Single().transform.parent);
    }

    [Fact]
    public void CreateMenuOffersFactionAndWeaponAssets()
    {
        Assert.Equal("New Faction", typeof(NewFaction).GetCustomAttribute<CreateAssetMenuAttribute>().menuName);
        Assert.NotNull(typeof(Weapon).GetCustomAttribute<CreateAssetMenuAttribute>());
    }
}
