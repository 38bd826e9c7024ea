// Plain stand-in for the game server's API, not the game server itself: items, recipes and their
// crafting elements, skills, talents, the values that skills and talents scale, and the player.
namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Objects;
    using Eco.Shared.Localization;

    public abstract class Item
    {
        public virtual LocString DisplayName => Localizer.DoStr(GetType().Name);
        public virtual LocString DisplayDescription => Localizer.DoStr(string.Empty);

        public static T Get<T>() where T : Item, new() => new T();
    }

    /// <summary>An item that places an object of type T.</summary>
    public abstract class WorldObjectItem<T> : Item where T : WorldObject { }

    [AttributeUsage(AttributeTargets.Class)]
    public class ItemTierAttribute : Attribute { public ItemTierAttribute(int tier) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute { public WeightAttribute(int weight) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public class MaxStackSizeAttribute : Attribute { public MaxStackSizeAttribute(int size) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresToolAttribute : Attribute { public RequiresToolAttribute(Type toolType) { } }

    public abstract class Recipe
    {
        static readonly Dictionary<Type, Recipe> recipesByType = new Dictionary<Type, Recipe>();

        public LocString DisplayName { get; private set; }
        public CraftingElement[] Products { get; set; }
        public CraftingElement[] Ingredients { get; set; }
        public SkillModifiedValue CraftMinutes { get; set; }
        public float ExperienceOnCraft { get; set; }

        /// <summary>The recipe registered under the type, or null where none is.</summary>
        public static Recipe Get(Type recipeType) => recipesByType.GetValueOrDefault(recipeType);

        protected void Initialize(LocString displayName, Type recipeType)
        {
            DisplayName = displayName;
            recipesByType[recipeType] = this;
        }

        /// <summary>Craft minutes: the base scaled by the skill's own strategy, then by each speed talent the player holds.</summary>
        protected static SkillModifiedValue CreateCraftTimeValue(Type recipeType, LocString link, float baseMinutes, Type skillType, params Type[] speedTalentTypes)
        {
            var strategy = (MultiplicativeStrategy)skillType.GetProperty(nameof(MultiplicativeStrategy)).GetValue(null);
            return new SkillModifiedValue(baseMinutes, skillType, strategy, speedTalentTypes);
        }
    }

    public class CraftingElement
    {
        protected CraftingElement(Type itemType, SkillModifiedValue quantity)
        {
            ItemType = itemType;
            Quantity = quantity;
        }

        public Type ItemType { get; }
        public SkillModifiedValue Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement(float amount = 1f) : base(typeof(T), new SkillModifiedValue(amount, null, null)) { }

        public CraftingElement(Type skillType, float amount, MultiplicativeStrategy strategy, Type talentType = null)
            : base(typeof(T), new SkillModifiedValue(amount, skillType, strategy, talentType == null ? new Type[0] : new[] { talentType })) { }
    }
}

namespace Eco.Gameplay.DynamicValues
{
    using System;
    using System.Linq;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Skills;

    /// <summary>Each level of the skill takes a tenth off what the level below needs.</summary>
    public class MultiplicativeStrategy
    {
        public float Multiplier(int level) => MathF.Pow(0.9f, level);
    }

    /// <summary>A base value scaled by a skill's strategy at the player's level, then by each named talent the player holds.</summary>
    public class SkillModifiedValue
    {
        readonly float baseValue;
        readonly Type skillType;
        readonly MultiplicativeStrategy strategy;
        readonly Type[] talentTypes;

        public SkillModifiedValue(float baseValue, Type skillType, MultiplicativeStrategy strategy, params Type[] talentTypes)
        {
            this.baseValue = baseValue;
            this.skillType = skillType;
            this.strategy = strategy;
            this.talentTypes = talentTypes;
        }

        public float GetValue(Player player)
        {
            float value = skillType == null ? baseValue : baseValue * strategy.Multiplier(player.LevelIn(skillType));
            foreach (var talentType in talentTypes.Where(player.Talents.Contains))
                value *= ((Talent)Activator.CreateInstance(talentType)).Factor;
            return value;
        }
    }
}

namespace Eco.Gameplay.Skills
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            SkillType = skillType;
            Level = level;
        }

        public Type SkillType { get; }
        public int Level { get; }
    }

    /// <summary>A talent multiplies the values that name it by its factor, for a player who holds it.</summary>
    public abstract class Talent
    {
        public abstract float Factor { get; }
    }
}

namespace Eco.Gameplay.Players
{
    using System;
    using System.Collections.Generic;

    public class Player
    {
        public Dictionary<Type, int> SkillLevels { get; } = new Dictionary<Type, int>();
        public HashSet<Type> Talents { get; } = new HashSet<Type>();

        public int LevelIn(Type skillType) => SkillLevels.GetValueOrDefault(skillType);
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;

    public static class TextLinkExtensions
    {
        public static LocString UILink(this Item item) => item.DisplayName;
    }
}
