/*
 * Declares nine enum values naming region shape kinds, from Rectangle to Infinite.
 */
namespace ElviRel
{
public enum RegionSelectionType
{
    Rectangle,
    Circle,
    CircleRing,
    Text,
    Line,
    Ellipse,
    Arc,
    ArcRing,
    Infinite
}
}
