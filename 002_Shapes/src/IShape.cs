/*
 * Contract shared by all shapes: a display name and an area.
 */
namespace Shapes
{
    internal interface IShape
    {
        string GetName();
        double GetArea();
    }
}
