/*
 * Declares the yellow stained glass item, a serialized item whose only behaviour is its display
 * name.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;

    [Serialized]
    public class YellowStainedGlassItem : Item
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Yellow Stained Glass"); } }
    }
}
