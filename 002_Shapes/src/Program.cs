/*
 * Builds two squares, a circle and a text box and hands each to one storage object, which writes a
 * line per shape. Afterwards it prints the text box's name and area once more directly.
 */
using System;

namespace Shapes
{
    public class Program
    {
        public static void Main(string[] args)
        {
            ShapeStorage shapeStorage = new ShapeStorage();
            Square square1 = new Square();

            // Declared as IShape and then PositionedShape to show that AddShape accepts any value
            // implementing IShape.
            IShape square2 = new Square();

            PositionedShape circle = new Circle();

            shapeStorage.AddShape(square1);
            shapeStorage.AddShape(square2);
            shapeStorage.AddShape(circle);

            TextArea textArea = new TextArea
            {
                X = 300,
                Y = 300,
                Width = 300,
                Height = 15
            };

            shapeStorage.AddShape(textArea);

            shapeStorage.PrintAll();

            Console.WriteLine($"{textArea.GetName()}: {textArea.GetArea()}");
          }
    }
}
