// Plain stand-in for the game server's API, not the game server itself: text, serialization marks
// and whole-number positions.
namespace Eco.Shared.Localization
{
    public readonly record struct LocString(string Text)
    {
        public override string ToString() => Text;
    }

    public static class Localizer
    {
        public static LocString DoStr(string text) => new LocString(text);
    }
}

namespace Eco.Shared.Serialization
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute { }
}

namespace Eco.Shared.Math
{
    public readonly record struct Vector3i(int X, int Y, int Z)
    {
        public static Vector3i operator +(Vector3i a, Vector3i b) => new Vector3i(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public override string ToString() => $"({X}, {Y}, {Z})";
    }
}
