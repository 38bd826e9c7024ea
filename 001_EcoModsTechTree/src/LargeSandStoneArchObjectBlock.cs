/*
 * Block type placed in each occupancy cell of the sandstone arch, marked as a solid, constructed
 * wall. Each block is bound to the arch object that owns it.
 */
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
    [Serialized]
    [Wall, Solid, Constructed]
    public class LargeSandStoneArchObjectBlock : BuildingWorldObjectBlock
    {
        public LargeSandStoneArchObjectBlock(WorldObject obj) : base (obj) { }
        /// <summary>
        /// Protected, so outside code must build the block through the constructor that takes its
        /// owning object.
        /// </summary>
        protected LargeSandStoneArchObjectBlock() {}
    }
}
