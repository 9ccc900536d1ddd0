/*
 * Runs the game on a Windows Forms timer. Each tick moves the snake, checks whether it reached the
 * food, updates score and speed, and invalidates the form so Paint redraws the grid, snake and
 * food. Arrow keys only store a direction for the next tick, Space toggles the timer, and Escape
 * exits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game_Snake {
    public partial class GameForm : Form {
        Game game;

        public GameForm()
        {
            InitializeComponent();
            game = new Game();
            game.direction = Direction.Up;
            sbi_Score.Text = string.Format("{0}", game.snake.Score);
            sbi_Speed.Text = string.Format("{0}", ++game.speed);
            // The timer starts disabled, so the game opens paused with a gray label.
            sbi_Pause.BackColor = tmr_SnakeRun.Enabled == false ? Color.Gray : Color.Lime;
        }

        private void GameForm_Paint(object sender, PaintEventArgs e)
        {
            game.field.DrawGrid(e.Graphics);
            game.snake.Draw(e.Graphics);
            game.diamond.Draw(e.Graphics, game.newFood);
            // Cleared after drawing so other repaints keep the same food; only the first paint and
            // the paint after eating roll a new cell.
            game.newFood = false;
        }

        private void GameForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode) {
                case Keys.Right:
                    game.direction = Direction.Right;
                    break;
                case Keys.Left:
                    game.direction = Direction.Left;
                    break;
                case Keys.Up:
                    game.direction = Direction.Up;
                    break;
                case Keys.Down:
                    game.direction = Direction.Down;
                    break;
                case Keys.Escape:
                    Application.Exit();
                    break;
                case Keys.Space:
                    tmr_SnakeRun.Enabled = !tmr_SnakeRun.Enabled;
                    sbi_Pause.BackColor = tmr_SnakeRun.Enabled == false ? Color.Gray : Color.Lime;
                    break;
            }
        }

        private void tmr_SnakeRun_Tick(object sender, EventArgs e)
        {
            game.snake.Move(game.direction);
            if (game.snake.isEating(game.diamond.Cell)) {
                game.snake++;
                game.newFood = true;
                sbi_Score.Text = string.Format("{0}", game.snake.Score);
                // Every tenth point cuts the interval by 50 ms while it stays positive: 300, 250,
                // down to 50. Then 50 - 50 = 0 stops it, so speed tops out at 6.
                if (game.snake.Score % 10 == 0 && (tmr_SnakeRun.Interval - 50 > 0)) {
                    tmr_SnakeRun.Interval -= 50;
                    sbi_Speed.Text = string.Format("{0}", ++game.speed);
                }
            }
            Invalidate();
        }        
    }
}
