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
            // True so the first paint rolls a new food position in place of the one Diamond's
            // constructor placed.
            newFood = true;
            speed = 0;
        }
        // Метод получения случайного цвета
        static public Color getColor() {
            // Upper bound is exclusive, so any of the ten colours can come back.
            return arrColor[rnd.Next(0, arrColor.Length)];
        }

        public Field field;
        public Diamond diamond;
        public Snake snake;
        public Direction direction;
        public bool newFood;
        public int speed;
    }
}
