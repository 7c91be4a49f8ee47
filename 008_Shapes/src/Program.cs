/*
 * Entry point fills a storage with three shapes, prints them in insertion order, then waits for a
 * key press.
 */
using System;
using Shapes;


namespace Shapes
{
    public class Program
    {
        public static void Main(string[] args)
        {
            ShapeStorage shapeStorage = new ShapeStorage();
            shapeStorage.AddShape(new Circle(10, 10, 5));
            shapeStorage.AddShape(new Square(0, 0, 10));
            shapeStorage.AddShape(new TextArea(10, 10, 10, 10));
            shapeStorage.PrintAll();
            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
