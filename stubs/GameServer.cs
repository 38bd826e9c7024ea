// Plain stand-in for the game server itself, not a rebuild of it: it starts the parts, crafts their
// recipes for a player and places their objects in a world of cells.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;
    using Eco.Shared.Math;
    using Eco.World;

    public record ItemAmount(Type ItemType, int Amount);

    public record CraftResult(Type Table, IReadOnlyList<ItemAmount> Ingredients, float Minutes, float Experience, IReadOnlyList<ItemAmount> Products);

    public static class GameServer
    {
        /// <summary>Constructs every recipe class of the parts once, so that each registers itself at its table.</summary>
        public static void Start(params Assembly[] parts)
        {
            foreach (var recipeType in parts.SelectMany(part => part.GetTypes()).Where(type => type.IsSubclassOf(typeof(Recipe)) && !type.IsAbstract))
                Activator.CreateInstance(recipeType);
        }

        /// <summary>Crafts the recipe registered under the type; refused where the player lacks a skill level it requires.</summary>
        public static CraftResult Craft(Type recipeType, Player player)
        {
            var recipe = Recipe.Get(recipeType) ?? throw new InvalidOperationException($"No recipe is registered as {recipeType.Name}.");
            var table = CraftingComponent.TableOf(recipe) ?? throw new InvalidOperationException($"{recipe.DisplayName} is offered at no table.");
            foreach (var required in recipe.GetType().GetCustomAttributes<RequiresSkillAttribute>())
                if (player.LevelIn(required.SkillType) < required.Level)
                    throw new InvalidOperationException($"{recipe.DisplayName} needs {required.SkillType.Name} level {required.Level}; the player has level {player.LevelIn(required.SkillType)}.");
            return new CraftResult(table, AmountsFor(recipe.Ingredients, player), recipe.CraftMinutes.GetValue(player), recipe.ExperienceOnCraft, AmountsFor(recipe.Products, player));
        }

        static List<ItemAmount> AmountsFor(CraftingElement[] elements, Player player) =>
            elements.Select(element => new ItemAmount(element.ItemType, (int)MathF.Ceiling(element.Quantity.GetValue(player)))).ToList();
    }

    public class World
    {
        readonly Dictionary<Vector3i, Block> blocks = new Dictionary<Vector3i, Block>();

        public IReadOnlyDictionary<Vector3i, Block> Blocks => blocks;

        /// <summary>
        /// Places the object of a WorldObjectItem: it gets the components its attributes require and
        /// fills each cell of its footprint with a new block of the listed type; refused where a cell is taken.
        /// </summary>
        public WorldObject Place(Type itemType, Vector3i position)
        {
            var itemBase = itemType.BaseType;
            if (itemBase == null || !itemBase.IsGenericType || itemBase.GetGenericTypeDefinition() != typeof(WorldObjectItem<>))
                throw new InvalidOperationException($"{itemType.Name} places no object.");
            var obj = (WorldObject)Activator.CreateInstance(itemBase.GetGenericArguments()[0]);
            var cells = WorldObject.OccupancyOf(obj.GetType()).Select(cell => (Position: position + cell.Offset, cell.BlockType)).ToList();
            var taken = cells.FirstOrDefault(cell => blocks.ContainsKey(cell.Position));
            if (taken.BlockType != null)
                throw new InvalidOperationException($"{obj.DisplayName} can't be placed at {position}: {taken.Position} is taken.");
            foreach (var required in obj.GetType().GetCustomAttributes<RequireComponentAttribute>())
                obj.AddComponent(Activator.CreateInstance(required.ComponentType));
            obj.Initialize();
            foreach (var cell in cells)
                blocks[cell.Position] = (Block)Activator.CreateInstance(cell.BlockType, obj);
            return obj;
        }
    }
}
