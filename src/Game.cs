using System;
using System.Drawing;

namespace Game_Snake {
    public enum Direction { None, Left, Right, Up, Down }
    /// <summary>
    /// Holds the shared random source and colour table used by food and snake placement.
    /// </summary>
    public class Game {
        static public Random rnd = new Random();
        static public Color[] arrColor = {  Color.Red,     Color.Green, 
                                      Color.Blue,    Color.Yellow, 
                                      Color.Black,   Color.Cyan, 
                                      Color.Magenta, Color.Lime, 
                                      Color.Orange,  Color.Olive };  
        // Конструктор
        public Game() {
            field = new Field();
            diamond = new Diamond();
            snake = new Snake();
            direction = Direction.None;
            // True so the first paint keeps the food already placed by Diamond's constructor and
            // rolls a new one.
            newFood = true;
            speed = 0;
        }
        // Метод получения случайного цвета
        static public Color getColor() {
            // Upper bound is exclusive, so any of the ten colours can come back.
            int rndIndex = rnd.Next(0, arrColor.Length);
            return arrColor[rndIndex];
        }

        public Field field;
        public Diamond diamond;
        public Snake snake;
        public Direction direction;
        public bool newFood;
        public int speed;
    }
}
