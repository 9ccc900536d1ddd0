/*
 * Draws the light-gray playing grid. It first draws a 600 by 400 outline at the static origin
 * Begin. Then it draws the 29 interior column lines and the 19 interior row lines, each set as one
 * polyline. Cells are STEP pixels square.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Game_Snake {
    public class Field {
        public const int HEIGHT = 20;
        public const int WIDTH = 30;
        public const int STEP = 20;
        static Point begin;

        public Field()
            : this(STEP, STEP) {
        }

        public Field(int left, int top)
        {
            // begin is static, so a Field built with (0,0) keeps the origin an earlier Field set;
            // the default constructor passes (20,20).
            if (left > 0 || top > 0)
                begin = new Point(left, top);
        }

        public static Point Begin { get { return begin; } }

        public void DrawGrid(Graphics gr) {
            gr.SmoothingMode = SmoothingMode.HighQuality;
            Pen p = new Pen(Color.LightGray, 1);
            gr.DrawRectangle(p, GetRect());
            gr.DrawLines(p, getCols());
            gr.DrawLines(p, getRows());
            p.Dispose();
        }
        Rectangle GetRect() {
            // 600 and 400 are WIDTH and HEIGHT times STEP.
            return new Rectangle(begin.X, begin.Y, 600, 400);
        }

        // постоение линий поля по столбцам
        Point[] getCols() {
            Point[] f = new Point[WIDTH * 2 - 2];
            int index = 0;
            int x = begin.X;
            int y0 = begin.Y;
            int y1 = y0 + 400;
            // Alternating the point order makes DrawLines zigzag so the joining segments lie on
            // the top or bottom border: (40,20)-(40,420), then (60,420)-(60,20), joined along y
            // 420.
            for (int i = 0; i < WIDTH - 1; ++i) {
                x += STEP;
                if (i % 2 == 0) {
                    f[index++] = new Point(x, y0);
                    f[index++] = new Point(x, y1);
                } else {
                    f[index++] = new Point(x, y1);
                    f[index++] = new Point(x, y0);
                }
            }
            return f;
        }

        // построение линий поля по рядам
        Point[] getRows() {
            Point[] f = new Point[HEIGHT * 2 - 2];
            int index = 0;
            int y = begin.Y;
            int x0 = begin.X;
            int x1 = x0 + 600;
            // Same zigzag as getCols, joining along the left and right borders.
            for (int i = 0; i < HEIGHT - 1; ++i) {
                y += STEP;
                if (i % 2 == 0) {
                    f[index++] = new Point(x0, y);
                    f[index++] = new Point(x1, y);                    
                } else {
                    f[index++] = new Point(x1, y);
                    f[index++] = new Point(x0, y);
                }
            }
            return f;
        }
    }
}
