/*
 * Picks a random grid cell for the food and paints a diamond there. The cell and the pen and brush
 * colours change only when Draw is asked for new food. Cell exposes that cell so the snake can be
 * compared against it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Game_Snake {
    public class Diamond {
        Point[] food;
        GridCell startCell;
        Pen pen;
        SolidBrush brush;

        public Diamond()
        {
            startCell = new GridCell();
            food = getFood();
        }

        public GridCell Cell { get { return startCell; } }

        public void Draw(Graphics gr, bool newFood) {
            gr.SmoothingMode = SmoothingMode.HighQuality;
            if (newFood) {
                food = getFood();
            }
            gr.DrawPolygon(pen, food);
            gr.FillPolygon(brush, food);
        }

        private Point[] getFood()
        {
            // Each new food replaces the pen and brush, so the previous GDI objects are released
            // first.
            if (pen != null)
                pen.Dispose();
            if (brush != null)
                brush.Dispose();

            pen = new Pen(Game.getColor(), 2);
            brush = new SolidBrush(Game.getColor());
            Point[] f = new Point[5];

            startCell.setRandCell();
            
            int x, y, mid_x, mid_y, w_x, h_y;
            // Half of Field.STEP, so the points sit at the midpoints of the cell's edges; column
            // 3, row 5 gives x 60, y 100 and points (70,100), (80,110), (70,120), (60,110).
            int offset = 10;

            x = startCell.Column * Field.STEP;
            y = startCell.Row * Field.STEP;
            mid_x = x + offset;
            mid_y = y + offset;
            w_x = x + Field.STEP;
            h_y = y + Field.STEP;

            f[0] = new Point(mid_x, y);
            f[1] = new Point(w_x, mid_y);
            f[2] = new Point(mid_x, h_y);
            f[3] = new Point(x, mid_y);
            // Repeats the first point to close the outline.
            f[4] = new Point(mid_x, y);
            return f;
        }
    }
}
