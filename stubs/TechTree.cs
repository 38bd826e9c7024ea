// Plain stand-in for the game server's base content that the parts name: items, skills, talents
// and tables, with no behaviour beyond what crafting and placing use.
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Skills;

    public class StoneItem : Item { }
    public class MortarItem : Item { }
    public class MortaredGraniteItem : Item { }
    public class MortaredLimestoneItem : Item { }
    public class MortaredStoneItem : Item { }
    public class MortaredSandstoneItem : Item { }
    public class HammerItem : Item { }
    public class DoorItem : Item { }
    public class GlassItem : Item { }
    public class PineappleItem : Item { }
    public class LogItem : Item { }

    public class MortaringSkill { public static MultiplicativeStrategy MultiplicativeStrategy { get; } = new MultiplicativeStrategy(); }
    public class GlassworkingSkill { public static MultiplicativeStrategy MultiplicativeStrategy { get; } = new MultiplicativeStrategy(); }
    public class GatheringSkill { public static MultiplicativeStrategy MultiplicativeStrategy { get; } = new MultiplicativeStrategy(); }
    public class LoggingSkill { public static MultiplicativeStrategy MultiplicativeStrategy { get; } = new MultiplicativeStrategy(); }

    public class MortaringFocusedSpeedTalent : Talent { public override float Factor => 0.8f; }
    public class MortaringParallelSpeedTalent : Talent { public override float Factor => 0.9f; }
    public class MortaringLavishResourcesTalent : Talent { public override float Factor => 0.95f; }
    public class GlassworkingFocusedSpeedTalent : Talent { public override float Factor => 0.8f; }
    public class GlassworkingParallelSpeedTalent : Talent { public override float Factor => 0.9f; }
    public class GlassworkingLavishResourcesTalent : Talent { public override float Factor => 0.95f; }

    public class MasonryTableObject : WorldObject { }
    public class KilnObject : WorldObject { }
}
