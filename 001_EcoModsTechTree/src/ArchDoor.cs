/*
 * Defines five placeable masonry structures, one door and four arches, each as a set of four
 * classes. The WorldObject class registers a fixed block footprint in its static constructor. The
 * item class carries the object in inventory and needs a hammer. The recipe class lists products,
 * ingredients and craft time, then registers itself with the masonry table. The
 * BuildingWorldObjectBlock subclass is the block type placed in every footprint cell. Each
 * footprint keeps x at 0, so every structure is a one-block-thick wall in the y–z plane, with y as
 * height.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.World.Blocks;

    [Serialized]
    [RequireComponent(typeof(OnOffComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public partial class ArchDoorObject : WorldObject
    {
        /// <summary>
        /// Tier 1 here matches the ItemTier(1) attribute on ArchDoorItem, so the placed object and
        /// its item report the same tier.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Arch Door"); } }
        public override bool HasTier { get { return true; } }
        public override int Tier { get { return 1; } }

        /// <summary>
        /// The body is empty, so the object sets up no state of its own beyond the OnOff,
        /// PropertyAuth and SolidGround components its attributes require.
        /// </summary>
        protected override void Initialize()
        {
        }

        /// <summary>
        /// A static constructor runs once per type, before the first instance or static member use,
        /// so the footprint is registered before any door can be placed.
        /// </summary>
        static ArchDoorObject()
        {
            // The cells are z 1–2 by y 0–2, a slab two wide and three tall. The origin cell
            // (0,0,0) is not in the list, so the slab starts one cell along z from the object's
            // position.
            List<BlockOccupancy> blockOccupancy = new List<BlockOccupancy>
            {
                new BlockOccupancy(new Vector3i(0, 0, 1), typeof(ArchDoorObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 0, 2), typeof(ArchDoorObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 1), typeof(ArchDoorObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 2), typeof(ArchDoorObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 1), typeof(ArchDoorObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 2), typeof(ArchDoorObjectBlock)),
            };
            // The generic argument ties this list to ArchDoorObject. Each object class in this
            // file makes its own call with its own type, so the footprints do not mix.
            AddOccupancy<ArchDoorObject>(blockOccupancy);
        }
        
        /// <summary>
        /// Only the base Destroy is called; the door adds no cleanup of its own.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    [ItemTier(1)]
    [Weight(6000)]
    [MaxStackSize(10)]
    [RequiresTool(typeof(HammerItem))]
    public partial class ArchDoorItem : WorldObjectItem<ArchDoorObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Arch Door"); } }
        /// <summary>
        /// The "can be locked" text matches the PropertyAuthComponent required on ArchDoorObject.
        /// None of the arches require that component.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Giant Door In The Arch. Can be locked for certain players."); } }
    }
    
    [RequiresSkill(typeof(MortaringSkill), 4)]
    public partial class ArchDoorRecipe : Recipe
    {
        /// <summary>
        /// The constructor fills Products, Ingredients and craft time, then calls Initialize.
        /// AddRecipe comes last, so the recipe is complete when the masonry table receives it.
        /// </summary>
        public ArchDoorRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<ArchDoorItem>()
            };
            // 70 stone and 30 mortar are base amounts. Each element is given MortaringSkill and
            // its MultiplicativeStrategy, so the amount charged is tied to the crafter's mortaring
            // level.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<StoneItem>(typeof(MortaringSkill), 70, MortaringSkill.MultiplicativeStrategy),
                new CraftingElement<MortarItem>(typeof(MortaringSkill), 30, MortaringSkill.MultiplicativeStrategy),
            };
            // This is the only recipe in the file that sets ExperienceOnCraft; the others leave it
            // at the base Recipe value.
            this.ExperienceOnCraft = 2;
            // The base time is 10 minutes, modified by MortaringSkill and the focused and parallel
            // speed talents. The link passed is DoorItem's UILink, whereas every other recipe here
            // passes its own product's link.
            this.CraftMinutes = CreateCraftTimeValue(typeof(ArchDoorRecipe), Item.Get<DoorItem>().UILink(), 10, typeof(MortaringSkill), typeof(MortaringFocusedSpeedTalent), typeof(MortaringParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Arch Door"), typeof(ArchDoorRecipe));

            // Registers this instance under MasonryTableObject, so the door can be crafted only at
            // that table type.
            CraftingComponent.AddRecipe(typeof(MasonryTableObject), this);
        }
    }
    
    [Serialized]
    [Wall]
    [Solid]
    [Constructed]
    public partial class  ArchDoorObjectBlock : BuildingWorldObjectBlock
    {
        /// <summary>
        /// The owning WorldObject is passed to the base so each footprint block knows which door it
        /// belongs to. The parameterless constructor is protected, so outside code must supply an
        /// owner.
        /// </summary>
        public ArchDoorObjectBlock(WorldObject obj) : base(obj) { }
        protected ArchDoorObjectBlock() { }
    }
    
    [Serialized]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public partial class DoubleStoneArchObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Double Stone Arch"); } }
        public override bool HasTier { get { return true; } }
        /// <summary>
        /// Tier 1 lines up with ItemTier(1) on DoubleStoneArchItem.
        /// </summary>
        public override int Tier { get { return 1; } }

        /// <summary>
        /// Empty like the door's. This arch requires AttachmentComponent and SolidGroundComponent
        /// but no on/off or auth components.
        /// </summary>
        protected override void Initialize()
        {
        }

        /// <summary>
        /// Runs once per type and registers the footprint before any arch can be placed.
        /// </summary>
        static DoubleStoneArchObject()
        {
            // There are two pillars, at z = 3 and z = −4, each three tall (y 0–2). A lintel at y =
            // 3 runs from z = −4 to 3, which is 8 cells, for 6 + 8 = 14 entries. The opening
            // between the pillars is z −3 to 2, six wide and three tall. It includes the object's
            // own origin, which is left unoccupied.
            List<BlockOccupancy> blockOccupancy = new List<BlockOccupancy>
            {
                new BlockOccupancy(new Vector3i(0, 0, 3), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 0, -4), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 3), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, -4), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 3), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, -4), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 0), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 1), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 2), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 3), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, -1), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, -2), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, -3), typeof(DoubleStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, -4), typeof(DoubleStoneArchObjectBlock)),
            };
            // Registers the 14-cell footprint under DoubleStoneArchObject only.
            AddOccupancy<DoubleStoneArchObject>(blockOccupancy);
        }
        
        /// <summary>
        /// Only the base Destroy is called, as in the other objects.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
    
    [Serialized]
    [ItemTier(1)]
    [Weight(6000)]
    [MaxStackSize(10)]
    [RequiresTool(typeof(HammerItem))]
    public partial class DoubleStoneArchItem : WorldObjectItem<DoubleStoneArchObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Double Stone Arch"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Archway Arch For Vehicle Access to WorkShops And Other Storage"); } }
    }
    
    [RequiresSkill(typeof(MortaringSkill), 1)]
    public partial class DoubleStoneArchRecipe : Recipe
    {
        /// <summary>
        /// The steps follow the same order as the door recipe: products, ingredients, time,
        /// Initialize, then table registration.
        /// </summary>
        public DoubleStoneArchRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<DoubleStoneArchItem>()
            };
            // 100 stone and 40 mortar are base amounts scaled through MortaringSkill. This arch
            // needs only mortaring level 1, compared with 4 for the door and 5 for the other
            // arches.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<StoneItem>(typeof(MortaringSkill), 100, MortaringSkill.MultiplicativeStrategy),
                new CraftingElement<MortarItem>(typeof(MortaringSkill), 40, MortaringSkill.MultiplicativeStrategy),
            };
            // The base time is 15 minutes, with the same skill and two speed talents as the door.
            // Here the link passed is this recipe's own product.
            this.CraftMinutes = CreateCraftTimeValue(typeof(DoubleStoneArchRecipe), Item.Get<DoubleStoneArchItem>().UILink(), 15, typeof(MortaringSkill), typeof(MortaringFocusedSpeedTalent), typeof(MortaringParallelSpeedTalent));
            // The recipe name "Arch - Large Stone Arch" differs from the item's display name
            // "Double Stone Arch". Players see the former in recipe lists and the latter on the
            // item.
            this.Initialize(Localizer.DoStr("Arch - Large Stone Arch"), typeof(DoubleStoneArchRecipe));

            // The arch is available only at MasonryTableObject.
            CraftingComponent.AddRecipe(typeof(MasonryTableObject), this);
        }
    }
    
    [Serialized]
    [Wall]
    [Solid]
    [Constructed]
    public partial class  DoubleStoneArchObjectBlock : BuildingWorldObjectBlock
    {
        /// <summary>
        /// Every cell of the 14-cell footprint is filled with this block type, each bound to the
        /// owning arch object.
        /// </summary>
        public DoubleStoneArchObjectBlock(WorldObject obj) : base(obj) { }
        protected DoubleStoneArchObjectBlock() { }
    }
    
    [Serialized]
    public partial class LargeStoneArchBlock : Eco.World.Block
    {

        /// <summary>
        /// A plain Eco.World.Block with an empty constructor. None of the footprints in this file
        /// name it; they use the ObjectBlock classes instead.
        /// </summary>
        public LargeStoneArchBlock()
        {
        }
    }
    
    [Serialized]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public partial class LargeGraniteArchObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Granite Arch"); } }
        public override bool HasTier { get { return true; } }
        /// <summary>
        /// Tier 1 matches ItemTier(1) on LargeGraniteArchItem.
        /// </summary>
        public override int Tier { get { return 1; } }

        protected override void Initialize()
        {
        }

        /// <summary>
        /// Runs once per type and registers the granite arch footprint.
        /// </summary>
        static LargeGraniteArchObject()
        {
            // The pillars are at z = 0 and z = 3 for y 0–2, with a lintel at y = 3 from z 0 to 3,
            // giving 6 + 4 = 10 cells. The opening is z 1–2, two wide and three tall. Unlike the
            // double arch, this footprint includes the origin cell as the foot of a pillar.
            List<BlockOccupancy> blockOccupancy = new List<BlockOccupancy>
            {
                new BlockOccupancy(new Vector3i(0, 0, 0), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 0, 3), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 0), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 3), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 0), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 3), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 0), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 1), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 2), typeof(LargeGraniteArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 3), typeof(LargeGraniteArchObjectBlock)),
            };
            // The same 10-cell shape is registered separately for the limestone and mortared-stone
            // arches under their own types.
            AddOccupancy<LargeGraniteArchObject>(blockOccupancy);
        }
        
        public override void Destroy()
        {
            base.Destroy();
        }
    }
    
    [Serialized]
    [ItemTier(1)]
    [Weight(6000)]
    [MaxStackSize(10)]
    [RequiresTool(typeof(HammerItem))]
    public partial class LargeGraniteArchItem : WorldObjectItem<LargeGraniteArchObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Granite Arch"); } }
        /// <summary>
        /// The limestone and mortared-stone items use this same description text.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Archway Arch For Vehicle Access to WorkShops And Other Storage or making tunnels"); } }
    }
    
    [RequiresSkill(typeof(MortaringSkill), 5)]
    public partial class LargeGraniteArchRecipe : Recipe
    {
        public LargeGraniteArchRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<LargeGraniteArchItem>()
            };
            // The base amounts are 40 mortared granite and 20 mortar. Only this recipe also passes
            // MortaringLavishResourcesTalent, so it alone lets that talent change the ingredient
            // amounts. The limestone and mortared-stone arches with the same counts do not pass
            // it.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<MortaredGraniteItem>(typeof(MortaringSkill), 40, MortaringSkill.MultiplicativeStrategy, typeof(MortaringLavishResourcesTalent)),
                new CraftingElement<MortarItem>(typeof(MortaringSkill), 20, MortaringSkill.MultiplicativeStrategy, typeof(MortaringLavishResourcesTalent)),
            };
            // The base time is 15 minutes, modified by the same skill and speed talents as the
            // other arches.
            this.CraftMinutes = CreateCraftTimeValue(typeof(LargeGraniteArchRecipe), Item.Get<LargeGraniteArchItem>().UILink(), 15, typeof(MortaringSkill), typeof(MortaringFocusedSpeedTalent), typeof(MortaringParallelSpeedTalent));
            // The recipe is listed as "Arch - Granite", while the item and object display "Granite
            // Arch".
            this.Initialize(Localizer.DoStr("Arch - Granite"), typeof(LargeGraniteArchRecipe));

            // The arch is available only at MasonryTableObject, like every recipe in this file.
            CraftingComponent.AddRecipe(typeof(MasonryTableObject), this);
        }
    }
    
    [Serialized]
    [Wall]
    [Solid]
    [Constructed]
    public partial class  LargeGraniteArchObjectBlock : BuildingWorldObjectBlock
    {
        /// <summary>
        /// This block fills the 10 cells of the granite arch footprint.
        /// </summary>
        public LargeGraniteArchObjectBlock(WorldObject obj) : base(obj) { }
        protected LargeGraniteArchObjectBlock() { }
    }
    
    [Serialized]
    public partial class LargeGraniteArchBlock : Eco.World.Block
    {

        /// <summary>
        /// A plain Block with an empty constructor, which no footprint in this file refers to.
        /// </summary>
        public LargeGraniteArchBlock()
        {
        }
    }
    
    [Serialized]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public partial class LargeLimeStoneArchObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Limestone Arch"); } }
        public override bool HasTier { get { return true; } }
        /// <summary>
        /// Tier 1 matches ItemTier(1) on LargeLimeStoneArchItem.
        /// </summary>
        public override int Tier { get { return 1; } }

        protected override void Initialize()
        {
        }

        /// <summary>
        /// Runs once per type and registers the limestone arch footprint.
        /// </summary>
        static LargeLimeStoneArchObject()
        {
            // The shape is identical to the granite arch: pillars at z 0 and 3, a lintel at y = 3,
            // ten cells in all, with a 2×3 opening.
            List<BlockOccupancy> blockOccupancy = new List<BlockOccupancy>
            {
                new BlockOccupancy(new Vector3i(0, 0, 0), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 0, 3), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 0), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 3), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 0), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 3), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 0), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 1), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 2), typeof(LargeLimeStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 3), typeof(LargeLimeStoneArchObjectBlock)),
            };
            AddOccupancy<LargeLimeStoneArchObject>(blockOccupancy);
        }
        
        public override void Destroy()
        {
            // Only the base Destroy is called.
            base.Destroy();
        }
    }
    
    [Serialized]
    [ItemTier(1)]
    [Weight(6000)]
    [MaxStackSize(10)]
    [RequiresTool(typeof(HammerItem))]
    public partial class LargeLimeStoneArchItem : WorldObjectItem<LargeLimeStoneArchObject>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Limestone Arch"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Archway Arch For Vehicle Access to WorkShops And Other Storage or making tunnels"); } }
    }
    
    [RequiresSkill(typeof(MortaringSkill), 5)]
    public partial class LargeLimeStoneArchRecipe : Recipe
    {
        public LargeLimeStoneArchRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<LargeLimeStoneArchItem>()
            };
            // The amounts mirror the granite recipe, 40 of the mortared material and 20 mortar,
            // but without MortaringLavishResourcesTalent. Only the mortaring skill strategy
            // applies.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<MortaredLimestoneItem>(typeof(MortaringSkill), 40, MortaringSkill.MultiplicativeStrategy),
                new CraftingElement<MortarItem>(typeof(MortaringSkill), 20, MortaringSkill.MultiplicativeStrategy),
            };
            // The base time is 15 minutes, with the standard mortaring skill and speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(LargeLimeStoneArchRecipe), Item.Get<LargeLimeStoneArchItem>().UILink(), 15, typeof(MortaringSkill), typeof(MortaringFocusedSpeedTalent), typeof(MortaringParallelSpeedTalent));
            // The recipe is listed as "Arch - Limestone", while the item shows "Limestone Arch".
            this.Initialize(Localizer.DoStr("Arch - Limestone"), typeof(LargeLimeStoneArchRecipe));

            CraftingComponent.AddRecipe(typeof(MasonryTableObject), this);
        }
    }
    
    [Serialized]
    [Wall]
    [Solid]
    [Constructed]
    public partial class  LargeLimeStoneArchObjectBlock : BuildingWorldObjectBlock
    {
        /// <summary>
        /// This block fills each limestone arch footprint cell and is bound to its owning object.
        /// </summary>
        public LargeLimeStoneArchObjectBlock(WorldObject obj) : base(obj) { }
        protected LargeLimeStoneArchObjectBlock() { }
    }
    
    [Serialized]
    public partial class LargeLimeStoneArchBlock : Eco.World.Block
    {

        /// <summary>
        /// A plain Block with an empty constructor that no footprint here uses.
        /// </summary>
        public LargeLimeStoneArchBlock()
        {
        }
    }
    
    [Serialized]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(SolidGroundComponent))]
    public partial class LargeMortaredStoneArchObject : WorldObject
    {
        /// <summary>
        /// This object overrides neither HasTier nor Tier, so both come from the WorldObject base.
        /// The other three arches and the door set tier 1. Its display name is "Mortaredstone
        /// Arch", while the item shows "MortaredStone Arch".
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Mortaredstone Arch"); } }

        protected override void Initialize()
        {
        }

        /// <summary>
        /// Runs once per type and registers the footprint before placement.
        /// </summary>
        static LargeMortaredStoneArchObject()
        {
            // This is the same 10-cell pillar-and-lintel layout as the granite and limestone
            // arches, but listing LargeMortaredStoneArchObjectBlock in every cell.
            List<BlockOccupancy> blockOccupancy = new List<BlockOccupancy>
            {
                new BlockOccupancy(new Vector3i(0, 0, 0), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 0, 3), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 0), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 1, 3), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 0), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 2, 3), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 0), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 1), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 2), typeof(LargeMortaredStoneArchObjectBlock)),
                new BlockOccupancy(new Vector3i(0, 3, 3), typeof(LargeMortaredStoneArchObjectBlock)),
            };
            AddOccupancy<LargeMortaredStoneArchObject>(blockOccupancy);
        }
        
        public override void Destroy()
        {
            base.Destroy();
        }
    }
    
    [Serialized]
    [ItemTier(1)]
    [Weight(6000)]
    [MaxStackSize(10)]
    [RequiresTool(typeof(HammerItem))]
    public partial class LargeMortaredStoneArchItem : WorldObjectItem<LargeMortaredStoneArchObject>
    {
        /// <summary>
        /// The item still carries ItemTier(1), even though its object class sets no tier.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("MortaredStone Arch"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("A Archway Arch For Vehicle Access to WorkShops And Other Storage or making tunnels"); } }
    }
    
    [RequiresSkill(typeof(MortaringSkill), 5)]
    public partial class LargeMortaredStoneArchRecipe : Recipe
    {
        public LargeMortaredStoneArchRecipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<LargeMortaredStoneArchItem>()
            };
            // The base amounts are 40 mortared stone and 20 mortar, scaled through MortaringSkill,
            // with no lavish-resources talent.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<MortaredStoneItem>(typeof(MortaringSkill), 40, MortaringSkill.MultiplicativeStrategy),
                new CraftingElement<MortarItem>(typeof(MortaringSkill), 20, MortaringSkill.MultiplicativeStrategy),
            };
            // The base time is 15 minutes, with the standard mortaring skill and speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(LargeMortaredStoneArchRecipe), Item.Get<LargeMortaredStoneArchItem>().UILink(), 15, typeof(MortaringSkill), typeof(MortaringFocusedSpeedTalent), typeof(MortaringParallelSpeedTalent));
            // The recipe is listed as "Arch - Mortaredstone" when it is registered with the
            // masonry table on the next statement.
            this.Initialize(Localizer.DoStr("Arch - Mortaredstone"), typeof(LargeMortaredStoneArchRecipe));

            CraftingComponent.AddRecipe(typeof(MasonryTableObject), this);
        }
    }
    
    [Serialized]
    [Wall]
    [Solid]
    [Constructed]
    public partial class  LargeMortaredStoneArchObjectBlock : BuildingWorldObjectBlock
    {
        /// <summary>
        /// This block fills each cell of the mortared-stone arch footprint. As with the other block
        /// types, the protected parameterless constructor keeps outside code from making an
        /// ownerless instance.
        /// </summary>
        public LargeMortaredStoneArchObjectBlock(WorldObject obj) : base(obj) { }
        protected LargeMortaredStoneArchObjectBlock() { }
    }
}
