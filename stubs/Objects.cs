// Plain stand-in for the game server's API, not the game server itself: blocks, placeable world
// objects with their footprints, and the components that objects require.
namespace Eco.World
{
    public class Block { }
}

namespace Eco.World.Blocks
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class WallAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class SolidAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class ConstructedAttribute : Attribute { }
}

namespace Eco.Gameplay.Objects
{
    using System;
    using System.Collections.Generic;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.World;

    public abstract class WorldObject
    {
        static readonly Dictionary<Type, List<BlockOccupancy>> occupancies = new Dictionary<Type, List<BlockOccupancy>>();
        readonly List<object> components = new List<object>();

        public virtual LocString DisplayName => Localizer.DoStr(GetType().Name);
        public virtual bool HasTier => false;
        public virtual int Tier => 0;
        public IReadOnlyList<object> Components => components;

        protected internal virtual void Initialize() { }
        public virtual void Destroy() { }

        /// <summary>The cells that every object of type T fills, as offsets from where it is placed.</summary>
        protected static void AddOccupancy<T>(List<BlockOccupancy> occupancy) where T : WorldObject => occupancies[typeof(T)] = occupancy;

        public static IReadOnlyList<BlockOccupancy> OccupancyOf(Type objectType) => occupancies.GetValueOrDefault(objectType) ?? new List<BlockOccupancy>();

        internal void AddComponent(object component) => components.Add(component);
    }

    public class BlockOccupancy
    {
        public BlockOccupancy(Vector3i offset, Type blockType)
        {
            Offset = offset;
            BlockType = blockType;
        }

        public Vector3i Offset { get; }
        public Type BlockType { get; }
    }

    /// <summary>A block that is one cell of a placed world object.</summary>
    public class BuildingWorldObjectBlock : Block
    {
        public BuildingWorldObjectBlock(WorldObject obj) { WorldObject = obj; }
        protected BuildingWorldObjectBlock() { }

        public WorldObject WorldObject { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType) { ComponentType = componentType; }

        public Type ComponentType { get; }
    }
}

namespace Eco.Gameplay.Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Eco.Gameplay.Items;

    public class CraftingComponent
    {
        static readonly Dictionary<Type, List<Recipe>> recipesByTable = new Dictionary<Type, List<Recipe>>();

        public static void AddRecipe(Type tableType, Recipe recipe)
        {
            if (!recipesByTable.TryGetValue(tableType, out var recipes))
                recipesByTable[tableType] = recipes = new List<Recipe>();
            recipes.Add(recipe);
        }

        public static IReadOnlyList<Recipe> RecipesAt(Type tableType) => recipesByTable.GetValueOrDefault(tableType) ?? new List<Recipe>();

        /// <summary>The table that offers the recipe, or null where none does.</summary>
        public static Type TableOf(Recipe recipe) => recipesByTable.FirstOrDefault(table => table.Value.Contains(recipe)).Key;
    }

    public class OnOffComponent { }
    public class SolidGroundComponent { }
    public class AttachmentComponent { }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent { }
}
