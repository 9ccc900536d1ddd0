using System;

namespace Game_Snake
{
    /// <summary>
    /// A grid position whose setters wrap values: column stays in 1..WIDTH and row in 1..HEIGHT.
    /// </summary>
    public class GridCell
    {
        int column;                                     // столбец
        int row;                                        // строка

        // Конструктор
        public GridCell() : this(0, 0) { }

        // Конструтор
        public GridCell(int column, int row) {
            Column = column;
            Row = row;
        }

        // Установка и возврат значения текущего столбца
        public int Column {
            get { return column;  }
            set { 
                // Past the last column wraps to 1, zero or below wraps to WIDTH, so Move steps
                // round the edge.
                if (value > 0 && value <= Field.WIDTH)
                    column = value;
                else if (value > Field.WIDTH)
                    column = 1;
                else
                    column = Field.WIDTH;
            }
        }

        // Установка и возврат значения текущей строки
        public int Row {
            get {  return row;  }
            set {
                if (value > 0 && value <= Field.HEIGHT)                
                    row = value;
                else if (value > Field.HEIGHT)
                    row = 1;
                else
                    row = Field.HEIGHT;
            }
        }

        // Метод получения случайных координат поля
        public void setRandCell() {
            // Next's upper bound is exclusive: columns 0..30 map 0 to 30, rows 1..17 leave rows 18
            // to 20 for the three segments a new snake stacks below its head.
            Column = Game.rnd.Next(0, Field.WIDTH + 1);
            Row = Game.rnd.Next(1, Field.HEIGHT - 2);
        }

        // Перегрузка операторов равенства и неравенства
        public static bool operator ==(GridCell a, GridCell b) {
            // Compares positions only; a null argument throws.
            return a.Column == b.Column && a.Row == b.Row;
        }

        public static bool operator !=(GridCell a, GridCell b) {
            return a.Column != b.Column || a.Row != b.Row;
        }

        // Переопределение методов
        public override bool Equals(object obj) {
            // Equals and GetHashCode keep reference semantics, unlike ==.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
