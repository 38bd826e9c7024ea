/*
 * Checks through GameServer and World that the listed recipes are offered at their tables and make
 * one product from the required skill level, that ingredient amounts and craft minutes follow the
 * skill and talent scaling, and that each item fills exactly its object's listed cells. Recipes
 * are registered once, in the static constructor, and every crafting test reads that shared
 * registry; each placing test builds its own World.
 */
namespace Eco.Mods.TechTree.Tests
{
    using System;
    using System.Linq;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Shared.Math;
    using Stubs;
    using Xunit;

    public class TechTreeTests
    {
        static TechTreeTests() => GameServer.Start(typeof(ArchDoorRecipe).Assembly, typeof(YellowStainedGlassRecipe).Assembly);

        /// <summary>
        /// Skills that aren't given stay at level 0, because LevelIn falls back to the dictionary
        /// default, and a talent given twice is held only once in the HashSet.
        /// </summary>
        static Player PlayerWith(Type skill, int level, params Type[] talents)
        {
            var player = new Player();
            player.SkillLevels[skill] = level;
            player.Talents.UnionWith(talents);
            return player;
        }

        [Theory]
        [InlineData(typeof(ArchDoorRecipe), typeof(MasonryTableObject), 7, typeof(ArchDoorItem), typeof(MortaringSkill), 4)]
        [InlineData(typeof(DoubleStoneArchRecipe), typeof(MasonryTableObject), 7, typeof(DoubleStoneArchItem), typeof(MortaringSkill), 1)]
        [InlineData(typeof(LargeGraniteArchRecipe), typeof(MasonryTableObject), 7, typeof(LargeGraniteArchItem), typeof(MortaringSkill), 5)]
        [InlineData(typeof(LargeLimeStoneArchRecipe), typeof(MasonryTableObject), 7, typeof(LargeLimeStoneArchItem), typeof(MortaringSkill), 5)]
        [InlineData(typeof(LargeMortaredStoneArchRecipe), typeof(MasonryTableObject), 7, typeof(LargeMortaredStoneArchItem), typeof(MortaringSkill), 5)]
        [InlineData(typeof(LargeSandStoneArchRecipe), typeof(MasonryTableObject), 7, typeof(LargeSandStoneArchItem), typeof(MortaringSkill), 5)]
        [InlineData(typeof(LargeStoneArchRecipe), typeof(MasonryTableObject), 7, typeof(LargeStoneArchItem), typeof(MortaringSkill), 1)]
        [InlineData(typeof(YellowStainedGlassRecipe), typeof(KilnObject), 1, typeof(YellowStainedGlassItem), typeof(GlassworkingSkill), 1)]
        public void EachRecipeIsOfferedAtItsTableAndCraftsItsProductFromTheRequiredLevel(Type recipe, Type table, int offeredThere, Type product, Type skill, int level)
        {
            // This counts every recipe registered at the table, so adding a recipe to the masonry
            // table or the kiln changes the expected 7 or 1 in each of that table's rows.
            Assert.Equal(offeredThere, CraftingComponent.RecipesAt(table).Count);
            Assert.Contains(Recipe.Get(recipe), CraftingComponent.RecipesAt(table));

            // Crafting at exactly the required level has to succeed and give one product, after
            // AmountsFor rounds the scaled quantity up.
            var crafted = GameServer.Craft(recipe, PlayerWith(skill, level));
            Assert.Equal(table, crafted.Table);
            Assert.Equal(new[] { new ItemAmount(product, 1) }, crafted.Products);

            // One level below must be refused; for rows with level 1 this tries level 0, which is
            // the same as not having the skill.
            var refusal = Assert.Throws<InvalidOperationException>(() => GameServer.Craft(recipe, PlayerWith(skill, level - 1)));
            Assert.Contains($"{skill.Name} level {level}", refusal.Message);
        }

        [Fact]
        public void AmountsAndMinutesComeFromTheRecipesValuesScaledByEachElementsSkillAndTalents()
        {
            // Mortaring 4 scales by 0.9^4 = 0.6561: 70 stone -> 45.9 -> 46, 30 mortar -> 19.7 -> 20, 10 minutes -> 6.561.
            var door = GameServer.Craft(typeof(ArchDoorRecipe), PlayerWith(typeof(MortaringSkill), 4));
            Assert.Equal(new[] { new ItemAmount(typeof(StoneItem), 46), new ItemAmount(typeof(MortarItem), 20) }, door.Ingredients);
            // Compared to three decimal places, because float powers of 0.9 are not exact.
            Assert.Equal(6.561f, door.Minutes, 3);
            // Experience is taken from the recipe unscaled, so the skill level doesn't change it.
            Assert.Equal(2f, door.Experience);

            // Speed talents shorten the time; a resource talent that the door's elements do not name changes nothing.
            var fast = GameServer.Craft(typeof(ArchDoorRecipe), PlayerWith(typeof(MortaringSkill), 4,
                typeof(MortaringFocusedSpeedTalent), typeof(MortaringParallelSpeedTalent), typeof(MortaringLavishResourcesTalent)));
            Assert.Equal(door.Ingredients, fast.Ingredients);
            // Talent factors multiply after the skill scaling, so their order doesn't matter:
            // 6.561 * 0.8 * 0.9 = 4.72392.
            Assert.Equal(6.561f * 0.8f * 0.9f, fast.Minutes, 3);

            // The granite arch's elements name the resource talent: 40 * 0.9^5 = 23.6 -> 24, with the talent 22.4 -> 23.
            Assert.Equal(24, GameServer.Craft(typeof(LargeGraniteArchRecipe), PlayerWith(typeof(MortaringSkill), 5)).Ingredients[0].Amount);
            Assert.Equal(23, GameServer.Craft(typeof(LargeGraniteArchRecipe), PlayerWith(typeof(MortaringSkill), 5, typeof(MortaringLavishResourcesTalent))).Ingredients[0].Amount);

            // Each ingredient of the glass follows its own skill: glass 5 * 0.9 -> 5, pineapple 5 * 0.9^3 -> 4, log 5 * 0.9^7 -> 3.
            var player = PlayerWith(typeof(GlassworkingSkill), 1);
            // PlayerWith sets only one skill, so the glass's other ingredient skills are set
            // directly.
            player.SkillLevels[typeof(GatheringSkill)] = 3;
            player.SkillLevels[typeof(LoggingSkill)] = 7;
            var glass = GameServer.Craft(typeof(YellowStainedGlassRecipe), player);
            Assert.Equal(new[] { 5, 4, 3 }, glass.Ingredients.Select(ingredient => ingredient.Amount));
            Assert.Equal(1.8f, glass.Minutes, 3);
        }

        [Theory]
        [InlineData(typeof(ArchDoorItem), typeof(ArchDoorObjectBlock), 6, false, typeof(OnOffComponent), typeof(PropertyAuthComponent), typeof(SolidGroundComponent))]
        [InlineData(typeof(DoubleStoneArchItem), typeof(DoubleStoneArchObjectBlock), 14, false, typeof(AttachmentComponent), typeof(SolidGroundComponent))]
        [InlineData(typeof(LargeGraniteArchItem), typeof(LargeGraniteArchObjectBlock), 10, true, typeof(AttachmentComponent), typeof(SolidGroundComponent))]
        [InlineData(typeof(LargeLimeStoneArchItem), typeof(LargeLimeStoneArchObjectBlock), 10, true, typeof(AttachmentComponent), typeof(SolidGroundComponent))]
        [InlineData(typeof(LargeMortaredStoneArchItem), typeof(LargeMortaredStoneArchObjectBlock), 10, true, typeof(AttachmentComponent), typeof(SolidGroundComponent))]
        [InlineData(typeof(LargeSandStoneArchItem), typeof(LargeSandStoneArchObjectBlock), 10, true, typeof(AttachmentComponent), typeof(SolidGroundComponent))]
        [InlineData(typeof(LargeStoneArchItem), typeof(LargeStoneArchObjectBlock), 10, true, typeof(AttachmentComponent), typeof(SolidGroundComponent))]
        public void EachItemPlacesItsObjectFillingExactlyTheListedCellsWithItsOwnBlock(Type item, Type block, int cells, bool originFilled, params Type[] components)
        {
            var world = new World();
            // A position away from the origin, with a negative coordinate, shows that offsets are
            // added to where the object is placed.
            var position = new Vector3i(5, 7, -2);
            var placed = world.Place(item, position);

            var listed = WorldObject.OccupancyOf(placed.GetType());
            // The listed cells must be distinct: Place writes each one into a dictionary, so a
            // repeated offset would leave fewer blocks and fail the next check.
            Assert.Equal(cells, listed.Count);
            // Both sides are sorted because the order of dictionary keys plays no part in the
            // check.
            Assert.Equal(listed.Select(cell => position + cell.Offset).OrderBy(cell => (cell.X, cell.Y, cell.Z)), world.Blocks.Keys.OrderBy(cell => (cell.X, cell.Y, cell.Z)));
            Assert.All(world.Blocks.Values, filled =>
            {
                Assert.IsType(block, filled);
                Assert.Same(placed, ((BuildingWorldObjectBlock)filled).WorldObject);
            });
            // Whether the placement position is itself one of the cells differs by row: the door
            // and the double arch leave it empty, while the large arches fill it.
            Assert.Equal(originFilled, world.Blocks.ContainsKey(position));
            // Components have to match in the order that GetCustomAttributes returned the
            // RequireComponent attributes when Place added them.
            Assert.Equal(components, placed.Components.Select(component => component.GetType()));
        }

        [Fact]
        public void PlacingOntoATakenCellIsRefusedAndFillsNothing()
        {
            var world = new World();
            world.Place(typeof(LargeStoneArchItem), new Vector3i(0, 0, 0));
            world.Place(typeof(ArchDoorItem), new Vector3i(0, 0, 0));
            // The arch fills 10 cells and the door 6 at the same position; both fit only because
            // neither fills (0, 0, 0) and their cells don't overlap, giving 16.
            Assert.Equal(16, world.Blocks.Count);

            var refusal = Assert.Throws<InvalidOperationException>(() => world.Place(typeof(LargeSandStoneArchItem), new Vector3i(0, 0, 3)));
            // Place names the first listed cell it finds taken, and here that cell is the arch's
            // own position.
            Assert.Contains("(0, 0, 3) is taken", refusal.Message);
            // Still 16: Place checks every cell before it writes any, so a refused placement
            // leaves no partial object behind.
            Assert.Equal(16, world.Blocks.Count);
            Assert.DoesNotContain(world.Blocks.Values, filled => filled is LargeSandStoneArchObjectBlock);
        }
    }
}
