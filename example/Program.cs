// Does the game server's part for both parts: starts them, then reads one command a line from
// standard input and prints what it did. The world keeps what is placed between lines.
//   craft <RecipeClass> [<SkillClass>=<level> ...] [<TalentClass> ...]
//   place <ItemClass> <x> <y> <z>
using System;
using System.Linq;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Mods.TechTree;
using Eco.Shared.Math;
using Stubs;

// GameServer.Start has to run before any craft command, because Craft finds recipes only among
// those Start registered.
var parts = new[] { typeof(ArchDoorRecipe).Assembly, typeof(YellowStainedGlassRecipe).Assembly };
GameServer.Start(parts);
// Class searches this list, so a command may name any type in the parts or in the assembly that
// holds Recipe, such as skills and talents; when two types share a simple name, the first one
// found wins.
var classes = parts.Append(typeof(Recipe).Assembly).SelectMany(part => part.GetTypes()).ToList();
// One world serves the whole session, so a place command is refused if an earlier one has already
// filled any of its cells.
var world = new World();

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    try
    {
        // Craft needs at least a recipe name and place needs exactly an item and three
        // coordinates; any other non-empty line prints the usage, and a blank line prints nothing.
        if (words.Length >= 2 && words[0] == "craft")
            Craft(words);
        else if (words.Length == 5 && words[0] == "place")
            Place(words);
        else if (words.Length > 0)
            Console.WriteLine("Commands: craft <RecipeClass> [<SkillClass>=<level> ...] [<TalentClass> ...] | place <ItemClass> <x> <y> <z>");
    }
    catch (Exception e) when (e is InvalidOperationException or FormatException)
    {
        // Only unknown names, skill refusals, taken cells and unreadable numbers are reported
        // here; any other exception, such as an OverflowException from a number too large for int,
        // ends the program.
        Console.WriteLine($"Refused: {e.Message}");
    }
}

Type Class(string name) => classes.FirstOrDefault(type => type.Name == name) ?? throw new InvalidOperationException($"No class is named {name}.");

void Craft(string[] words)
{
    // Each craft command gets a fresh player, so skills and talents don't carry over between
    // lines, and any skill that isn't named counts as level 0.
    var player = new Player();
    foreach (var word in words.Skip(2))
    {
        // A word with exactly one '=' sets a skill level, as in "MortaringSkill=4", and a later
        // word for the same skill overrides it; any other word is looked up whole as a talent
        // class.
        var skillAndLevel = word.Split('=');
        if (skillAndLevel.Length == 2)
            player.SkillLevels[Class(skillAndLevel[0])] = int.Parse(skillAndLevel[1]);
        else
            player.Talents.Add(Class(word));
    }
    var crafted = GameServer.Craft(Class(words[1]), player);
    Console.WriteLine($"{words[1]} at {crafted.Table.Name}:");
    foreach (var ingredient in crafted.Ingredients)
        Console.WriteLine($"  uses {ingredient.Amount} {ingredient.ItemType.Name}");
    Console.WriteLine($"  takes {crafted.Minutes:0.###} minutes, gives {crafted.Experience} experience");
    foreach (var product in crafted.Products)
        Console.WriteLine($"  makes {product.Amount} {product.ItemType.Name}");
}

void Place(string[] words)
{
    var position = new Vector3i(int.Parse(words[2]), int.Parse(words[3]), int.Parse(words[4]));
    var placed = world.Place(Class(words[1]), position);
    var tier = placed.HasTier ? $", tier {placed.Tier}" : "";
    Console.WriteLine($"{placed.DisplayName}{tier} at {position}, with {string.Join(", ", placed.Components.Select(component => component.GetType().Name))}:");
    // Only cells whose block points back to this object are listed, so blocks from earlier
    // placements are left out.
    foreach (var cell in world.Blocks.Where(cell => cell.Value is Eco.Gameplay.Objects.BuildingWorldObjectBlock block && block.WorldObject == placed))
        Console.WriteLine($"  {cell.Key} {cell.Value.GetType().Name}");
}
