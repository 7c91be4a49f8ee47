/*
 * Abstract base giving shapes an integer position, set once by the constructor, leaving name and
 * area to subclasses.
 */
namespace Shapes
{
    abstract class PositionedShape : IShape
    {
        protected int posX;
        protected int posY;

        public abstract double GetArea();

        public abstract string GetName();

        public PositionedShape(int pX, int pY) { 
        posX = pX;
            posY = pY;
        }

    }
}
