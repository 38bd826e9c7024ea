/*
 * Declares an empty, serializable block type for a large sandstone arch, with no behaviour of its
 * own.
 */
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Shared.Math;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Objects;

    [Serialized]
    public class LargeSandStoneArchBlock : Block { }

}
