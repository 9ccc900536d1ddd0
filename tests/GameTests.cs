/*
 * Tests the snake game by driving a GameForm subclass the way a player would and checking its
 * status strip, timer and painted pixels, and it tests GridCell and Snake rules directly.
 * PlayedForm reads private fields through reflection, sends keys through OnPreviewKeyDown, raises
 * ticks by invoking the timer's protected OnTick, and paints into a bitmap. Parallel runs are
 * turned off because the tests share the static Game.rnd and the process-wide
 * Application.OpenForms list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game_Snake.Tests {
    /// <summary>
    /// The game form as a player drives it: keys through PreviewKeyDown, ticks through its own
    /// timer, drawing through its Paint event; private parts are read by reflection.
    /// </summary>
    class PlayedForm : GameForm {
        /// <summary>
        /// Looks the field up on TOwner itself, because GetField with these flags does not see
        /// private fields declared on a base type; that is why the properties below pass GameForm
        /// explicitly.
        /// </summary>
        public static object Field<TOwner>(TOwner owner, string name) {
            return typeof(TOwner).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public Game Game { get { return (Game)Field<GameForm>(this, "game"); } }
        public Timer Timer { get { return (Timer)Field<GameForm>(this, "tmr_SnakeRun"); } }
        /// <summary>
        /// Assumes the status strip is the form's first control; items are found by their Name.
        /// </summary>
        public ToolStripItem Item(string name) { return ((StatusStrip)Controls[0]).Items[name]; }
        /// <summary>
        /// Reads the snake's startCell field as the head's grid cell.
        /// </summary>
        public GridCell Head { get { return (GridCell)Field(Game.snake, "startCell"); } }

        public void Press(Keys key) {
            OnPreviewKeyDown(new PreviewKeyDownEventArgs(key));
        }

        /// <summary>
        /// Invoking OnTick raises the Tick event even while the timer is disabled, so tests advance
        /// the game without starting it or waiting out the interval.
        /// </summary>
        public void Tick() {
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Timer, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Pixels of a new bitmap start as transparent black (ARGB 0); the caller owns and disposes
        /// the result.
        /// </summary>
        public Bitmap Draw() {
            Bitmap shot = new Bitmap(640, 500);
            using (Graphics gr = Graphics.FromImage(shot))
                OnPaint(new PaintEventArgs(gr, new Rectangle(0, 0, 640, 500)));
            return shot;
        }

        // Puts the food on the cell the head moves into next while it goes up, then ticks.
        public void EatNext() {
            Game.diamond.Cell.Column = Head.Column;
            Game.diamond.Cell.Row = Head.Row - 1;
            Tick();
        }
    }

    public class GameFormTests {
        /// <summary>
        /// Samples 10 pixels right of and below each cell's top-left corner and compares ARGB
        /// integers, since Color equality also weighs whether a color is named, so Color.Lime never
        /// equals a pixel read back by GetPixel.
        /// </summary>
        static int Pixel(Bitmap shot, int column, int row) {
            return shot.GetPixel(column * Field.STEP + 10, row * Field.STEP + 10).ToArgb();
        }

        [Fact]
        public void StartShowsGridSnakeAndFoodAndWaits() {
            using (PlayedForm form = new PlayedForm())
            using (Bitmap shot = form.Draw()) {
                Assert.Equal("0", form.Item("sbi_Score").Text);
                Assert.Equal("1", form.Item("sbi_Speed").Text);
                Assert.Equal(Color.Gray, form.Item("sbi_Pause").BackColor);
                Assert.False(form.Timer.Enabled);

                GridCell head = form.Head, food = form.Game.diamond.Cell;
                Assert.Equal(Color.Lime.ToArgb(), Pixel(shot, head.Column, head.Row));
                // The body sits in the three cells straight below the head.
                for (int i = 1; i <= 3; ++i)
                    Assert.Equal(Color.Yellow.ToArgb(), Pixel(shot, head.Column, head.Row + i));
                // A nonzero value means something was painted on the food's cell, since untouched
                // pixels stay 0.
                Assert.NotEqual(0, Pixel(shot, food.Column, food.Row));
                // Skips the head and food columns, e.g. head in column 1 and food in column 2 give
                // column 3, so the sample at y 20 lands on bare grid.
                int column = 1;
                while (column == head.Column || column == food.Column)
                    ++column;
                Assert.Equal(Color.LightGray.ToArgb(), shot.GetPixel(column * Field.STEP + 10, 20).ToArgb());
            }
        }

        [Fact]
        public void SpaceStartsAndPausesTheSnake() {
            using (PlayedForm form = new PlayedForm()) {
                form.Press(Keys.Space);
                Assert.True(form.Timer.Enabled);
                Assert.Equal(Color.Lime, form.Item("sbi_Pause").BackColor);
                form.Press(Keys.Space);
                Assert.False(form.Timer.Enabled);
                Assert.Equal(Color.Gray, form.Item("sbi_Pause").BackColor);
            }
        }

        [Fact]
        public void ArrowsSteerTheHeadAndTheBodyFollows() {
            using (PlayedForm form = new PlayedForm()) {
                // Each tuple is a key plus the head's expected column and row change after one
                // tick; Keys.A repeats the Right offset, so a non-arrow key keeps the current
                // direction.
                var steps = new[] { Tuple.Create(Keys.Right, 1, 0), Tuple.Create(Keys.A, 1, 0),
                    Tuple.Create(Keys.Down, 0, 1), Tuple.Create(Keys.Left, -1, 0), Tuple.Create(Keys.Up, 0, -1) };
                foreach (var step in steps) {
                    GridCell expected = new GridCell(form.Head.Column + step.Item2, form.Head.Row + step.Item3);
                    // Saved before the move so it can be compared with the first body segment
                    // after it.
                    object head = PlayedForm.Field(form.Game.snake, "head");
                    form.Press(step.Item1);
                    form.Tick();
                    // Uses == because GridCell's == compares positions while Equals does not, as
                    // RuleTests shows.
                    Assert.True(form.Head == expected);
                    Assert.Equal(head, ((Rectangle[])PlayedForm.Field(form.Game.snake, "body"))[0]);
                }
            }
        }

        [Fact]
        public void EatingScoresGrowsAndPlacesNewFood() {
            // Seeds the static Game.rnd so the random values drawn in this test repeat from run to
            // run.
            Game.rnd = new Random(1);
            using (PlayedForm form = new PlayedForm()) {
                form.Draw().Dispose();
                form.EatNext();
                Assert.Equal("1", form.Item("sbi_Score").Text);
                Assert.Equal(4, form.Game.snake.Length);
                // newFood stays set after eating until the next paint, which moves the food and
                // clears the flag.
                Assert.True(form.Game.newFood);

                // Copies the coordinates because the food's Cell is mutable and is changed in
                // place, as EatNext does.
                GridCell eaten = new GridCell(form.Game.diamond.Cell.Column, form.Game.diamond.Cell.Row);
                form.Draw().Dispose();
                Assert.False(form.Game.newFood);
                Assert.True(form.Game.diamond.Cell != eaten);
            }
        }

        [Fact]
        public void EveryTenthPointSpeedsUpUntilFiftyMilliseconds() {
            using (PlayedForm form = new PlayedForm()) {
                for (int i = 0; i < 10; ++i)
                    form.EatNext();
                // Speed 2 at 250 ms and speed 6 at 50 ms fit 50 ms per level; 70 points would
                // reach a higher level, so the level stops rising at the 50 ms floor.
                Assert.Equal(250, form.Timer.Interval);
                Assert.Equal("2", form.Item("sbi_Speed").Text);
                for (int i = 0; i < 60; ++i)
                    form.EatNext();
                Assert.Equal("70", form.Item("sbi_Score").Text);
                Assert.Equal(50, form.Timer.Interval);
                Assert.Equal("6", form.Item("sbi_Speed").Text);
            }
        }

        [Fact]
        public void EscapeClosesTheGame() {
            using (PlayedForm form = new PlayedForm()) {
                // Show puts the form into Application.OpenForms, so an empty list afterward proves
                // Escape closed it.
                form.Show();
                form.Press(Keys.Escape);
                Assert.Empty(Application.OpenForms);
            }
        }
    }

    public class RuleTests {
        [Fact]
        public void GridCellWrapsAtTheEdgesAndComparesPositions() {
            // Columns and rows are 1-based and wrap: WIDTH + 1 becomes 1 and 0 becomes WIDTH, and
            // the same holds for rows.
            GridCell past = new GridCell(Field.WIDTH + 1, Field.HEIGHT + 1), before = new GridCell(0, 0);
            Assert.Equal(1, past.Column);
            Assert.Equal(1, past.Row);
            Assert.Equal(Field.WIDTH, before.Column);
            Assert.Equal(Field.HEIGHT, before.Row);

            GridCell a = new GridCell(3, 4), b = new GridCell(3, 4), c = new GridCell(3, 5);
            Assert.True(a == b);
            Assert.False(a != b);
            // == and != compare positions, while Equals does not, so two cells at (3, 4) are ==
            // yet not Equals.
            Assert.False(a.Equals(b));
            Assert.True(a != c);
            Assert.False(a == c);

            for (int i = 0; i < 200; ++i) {
                a.setRandCell();
                Assert.InRange(a.Column, 1, Field.WIDTH);
                Assert.InRange(a.Row, 1, Field.HEIGHT);
            }
        }

        [Fact]
        public void SnakeEatsOnlyAtItsHeadAndKeepsItsBodyPastTwentyCells() {
            Snake snake = new Snake();
            GridCell head = (GridCell)PlayedForm.Field(snake, "startCell");
            Assert.True(snake.isEating(new GridCell(head.Column, head.Row)));
            Assert.False(snake.isEating(new GridCell(head.Column, head.Row + 1)));

            // Each ++ adds one cell and one point, so 25 of them take the length from 3 to 28 and
            // the score to 25.
            for (int i = 0; i < 25; ++i)
                snake++;
            Assert.Equal(28, snake.Length);
            Assert.Equal(25, snake.Score);
            var heads = new List<Rectangle>();
            // Records the head before each of 30 moves, turning right every third move, so more
            // moves are made than the body has cells.
            for (int i = 0; i < 30; ++i) {
                heads.Add((Rectangle)PlayedForm.Field(snake, "head"));
                snake.Move(i % 3 == 0 ? Direction.Right : Direction.Up);
            }
            Rectangle[] body = (Rectangle[])PlayedForm.Field(snake, "body");
            // body[i] must equal the head from i + 1 moves ago: body[0] is heads[29] and body[27]
            // is heads[2], so all 28 cells, past 20, keep their places.
            for (int i = 0; i < snake.Length; ++i)
                Assert.Equal(heads[heads.Count - 1 - i], body[i]);
        }
    }
}
