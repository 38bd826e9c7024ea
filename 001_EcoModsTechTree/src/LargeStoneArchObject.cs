/*
 * Defines a placeable stone arch as three linked types: the world object, the item that places it,
 * and the recipe that crafts it. A static constructor registers the ten cells the arch fills
 * before the type is first used. The item is tied to the object through its generic argument. The
 * recipe makes one item and adds itself to the masonry table.
 */
using System.Collections.Generic;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Shared.Math;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Placement requires an attachment component and solid ground.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public class LargeStoneArchObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Stone Arch"); } }
        public override bool HasTier { get { return true; } }
        /// <summary>
        /// Tier 1 matches the ItemTier(1) on the item below.
        /// </summary>
        public override int Tier { get { return 1; } }

        /// <summary>
        /// Runs once per type, so every arch instance shares this occupancy.
        /// </summary>
        static LargeStoneArchObject()
        {
            var occupancyList = new List<BlockOccupancy>();
            // Columns at z=0 and z=3 run from y=0 to y=3, and the y=3 row fills z=1 and z=2. That
            // makes 10 cells and leaves an opening 2 wide and 3 high at z=1..2, y=0..2.
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  0,  0), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  0,  3), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  1,  0), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  1,  3), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  2,  0), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  2,  3), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  3,  0), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  3,  1), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  3,  2), typeof(LargeStoneArchObjectBlock)));
            occupancyList.Add(new BlockOccupancy(new Vector3i( 0,  3,  3), typeof(LargeStoneArchObjectBlock)));
            // Registers the list for this type, so changing an entry changes the space the arch
            // takes.
            AddOccupancy<LargeStoneArchObject>(occupancyList);
        }

        protected override void Initialize()
        {
        }

        /// <summary>
        /// Only defers to the base teardown.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
    /// <summary>
    /// Weight 6000 and a stack cap of 10 apply to the item, and a HammerItem is the required tool.
    /// </summary>
    [Serialized]
    [ItemTier(1)]
    [Weight(6000)]
    [MaxStackSize(10)]
    [RequiresTool(typeof(HammerItem))]
    public class LargeStoneArchItem : WorldObjectItem<LargeStoneArchObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Stone Arch"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Archway Arch For Vehicle Access to WorkShops And Other Storage or making tunnels"); } }
    }

    /// <summary>
    /// Needs only Mortaring level 1, unlike the sandstone arch's level 5.
    /// </summary>
    [RequiresSkill(typeof(MortaringSkill), 1)]
    public class LargeStoneArchRecipe : Recipe
    {
        public LargeStoneArchRecipe()
        {
            
            this.Products = new CraftingElement[] { new CraftingElement<LargeStoneArchItem>(1) };
            // The base amounts of 50 stone and 20 mortar are scaled by MortaringSkill's
            // multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<StoneItem>(typeof(MortaringSkill), 50f, MortaringSkill.MultiplicativeStrategy),
                new CraftingElement<MortarItem>(typeof(MortaringSkill), 20f, MortaringSkill.MultiplicativeStrategy),
            };
            // The base time is 15 minutes, adjusted by Mortaring skill and the two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(LargeStoneArchRecipe), Item.Get<LargeStoneArchItem>().UILink(), 15, typeof(MortaringSkill), typeof(MortaringFocusedSpeedTalent), typeof(MortaringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Arch - Stone"), typeof(LargeStoneArchRecipe));

            // Because this runs in the constructor, each instance created adds itself to the
            // masonry table.
            CraftingComponent.AddRecipe(typeof(MasonryTableObject), this);
        }
    }

}
