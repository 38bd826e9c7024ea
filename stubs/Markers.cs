// Plain stand-in for the game server's API: namespaces that the parts import and use nothing
// from. A namespace is seen from another assembly only when it holds a type, so each gets one.
namespace Eco.Gameplay.Blocks { internal class Marker { } }
namespace Eco.Gameplay.Housing { internal class Marker { } }
namespace Eco.Gameplay.Interactions { internal class Marker { } }
namespace Eco.Gameplay.Property { internal class Marker { } }
namespace Eco.Gameplay.Systems.Tooltip { internal class Marker { } }
namespace Eco.Gameplay.Pipes.Gases { internal class Marker { } }
namespace Eco.Gameplay.Pipes.LiquidComponents { internal class Marker { } }
namespace Eco.Gameplay.Minimap { internal class Marker { } }
namespace Eco.Shared.Utils { internal class Marker { } }
