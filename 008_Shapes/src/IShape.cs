/*
 * Contract every stored shape meets: a descriptive name and an area.
 */
namespace Shapes
{
    interface IShape
    {
        string GetName();
        double GetArea();
    }
}
