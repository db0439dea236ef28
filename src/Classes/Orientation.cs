/*
 * Quarter-turn rotations, clockwise; each value times 90 gives the angle in degrees.
 */
namespace Loader.Classes
{
    public enum Orientation
    {
        Default = 0,
        Clockwise90 = 1,
        Clockwise180 = 2,
        Clockwise270 = 3
    }
}
