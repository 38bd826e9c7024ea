/*
 * Defines a kiln recipe that turns glass, pineapples and logs into one yellow stained glass item,
 * needing level 1 glassworking. The constructor sets products, ingredients and craft time, names
 * the recipe, then registers it with the kiln.
 */
namespace Eco.Mods.TechTree
{
    using Gameplay.Blocks;
    using Gameplay.Components;
    using Gameplay.DynamicValues;
    using Gameplay.Items;
    using Gameplay.Skills;
    using Gameplay.Systems.TextLinks;
    using Shared.Localization;
    using Shared.Utils;

    [RequiresSkill(typeof(GlassworkingSkill), 1)]
    public class YellowStainedGlassRecipe : Recipe
    {
        public YellowStainedGlassRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<YellowStainedGlassItem>(1f),
            };

            // Each ingredient has a base amount of 5 that is scaled by its own skill's
            // multiplicative strategy; only the glass also depends on a talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<GlassItem>(typeof(GlassworkingSkill), 5f, GlassworkingSkill.MultiplicativeStrategy, typeof(GlassworkingLavishResourcesTalent)),
                new CraftingElement<PineappleItem>(typeof(GatheringSkill), 5f, GatheringSkill.MultiplicativeStrategy),
                new CraftingElement<LogItem>(typeof(LoggingSkill), 5f, LoggingSkill.MultiplicativeStrategy),
            };
            // Base time is 2 minutes, adjusted by glassworking skill and two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(YellowStainedGlassRecipe), Item.Get<YellowStainedGlassItem>().UILink(), 2f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));

            this.Initialize(Localizer.DoStr("Stained Glass - Yellow"), typeof(YellowStainedGlassRecipe));

            // Registration comes last, once the recipe is fully built.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
