/*
 * Holds the snake as a head rectangle plus an array of body rectangles, all placed from startCell,
 * the head's grid cell. Move steps startCell, shifts the body and then rebuilds the head. The ++
 * operator grows length and score, and isEating compares startCell with the food's cell.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Game_Snake {
    public class Snake {
        int length;
        int score;
        
        GridCell startCell;
        Rectangle head;
        Rectangle[] body;

        /// <summary>
        /// Serves both as a segment's pixel size and as the body's starting capacity.
        /// </summary>
        const int DEF_LEN = 20;
        public Snake()
        {
            Length = 3;
            startCell = new GridCell();
            startCell.setRandCell();
            body = new Rectangle[DEF_LEN];
            MoveHead();
            // Stacks Length segments straight below the head; since setRandCell keeps the head at
            // row 17 or above, three segments end by row 20.
            FillBody();
        }

        // Длина змейки
        public int Length {
            get { return length; }
            set { length = value > 0 ? value : 0; }
        }

        // Текущее количество очков
        public int Score {
            get { return score; }
        }

        // Отрисовка змейки
        public void Draw(Graphics gr) {
            gr.SmoothingMode = SmoothingMode.HighQuality;
            Pen p = new Pen(Color.Blue, 3);
            SolidBrush b = new SolidBrush(Color.Lime);
            SolidBrush b2 = new SolidBrush(Color.Yellow);
            gr.DrawRectangles(p, body);
            gr.FillRectangles(b2, body);
            gr.DrawRectangle(p, head);
            gr.FillRectangle(b, head);
            p.Dispose();
            b.Dispose();
            b2.Dispose();
        }

        // Направление движения змейки
        public void Move(Direction direction) {
            switch (direction) {
                case Direction.Left:
                    // GridCell's setters wrap, so column 1 minus one becomes 30 and column 30 plus
                    // one becomes 1.
                    startCell.Column--;
                    break;
                case Direction.Right:
                    startCell.Column++;
                    break;
                case Direction.Up:
                    startCell.Row--;
                    break;
                case Direction.Down:
                    startCell.Row++;
                    break;
            }
            // MoveBody must run first so body[0] takes the old head before MoveHead recomputes it;
            // with Direction.None the body still shifts onto the head.
            MoveBody();
            MoveHead();
        }

        // Передвижение головы
        void MoveHead() {
            head = new Rectangle(startCell.Column * DEF_LEN, startCell.Row * DEF_LEN, DEF_LEN, DEF_LEN);
        }

        // Передвижение тела
        void MoveBody() {
            for (int i = Length - 1; i > 0; --i)
                body[i] = body[i - 1];
            body[0] = head;
        }
        void FillBody() {
            body[0] = new Rectangle(head.X, head.Y+DEF_LEN, DEF_LEN, DEF_LEN);
            for (int i = 1; i < Length; ++i) {
                body[i] = new Rectangle(body[i - 1].X, body[i - 1].Y+DEF_LEN, DEF_LEN, DEF_LEN);
            }
        }

        // Увеличение размера змейки
        public static Snake operator ++(Snake obj) {
            obj.Length++;
            obj.score++;
            // Doubles capacity, from 20 to 40 when Length reaches 20, keeping body[Length - 1] in
            // range; the next move fills that tail from the segment before it.
            if (obj.Length >= obj.body.Length)
                Array.Resize(ref obj.body, obj.body.Length * 2);
            return obj;
        }

        public bool isEating(GridCell food) {
            return food == startCell;
        }
    }
}
