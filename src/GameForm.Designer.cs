using System;
using System.ComponentModel;
using System.Drawing;
namespace Game_Snake
{
    partial class GameForm
    {
        private IContainer components = null;
        private System.Windows.Forms.StatusStrip stb_ScoreBoard;
        private System.Windows.Forms.ToolStripStatusLabel sbi_ScoreLabel;
        private System.Windows.Forms.ToolStripStatusLabel sbi_Score;
        private System.Windows.Forms.ToolStripStatusLabel sbi_SpeedLabel;
        private System.Windows.Forms.ToolStripStatusLabel sbi_Speed;
        private System.Windows.Forms.ToolStripStatusLabel sbi_SpeedSeparator;
        private System.Windows.Forms.Timer tmr_SnakeRun;
        private System.Windows.Forms.ToolStripStatusLabel sbi_Pause;
        private System.Windows.Forms.ToolStripStatusLabel sbi_ScoreSeparator;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameForm));
            this.stb_ScoreBoard = new System.Windows.Forms.StatusStrip();
            this.sbi_ScoreLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbi_Score = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbi_ScoreSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbi_SpeedLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbi_Speed = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbi_SpeedSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.sbi_Pause = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmr_SnakeRun = new System.Windows.Forms.Timer(this.components);
            this.stb_ScoreBoard.SuspendLayout();
            this.SuspendLayout();
            // 
            // stb_ScoreBoard
            // 
            this.stb_ScoreBoard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbi_ScoreLabel,
            this.sbi_Score,
            this.sbi_ScoreSeparator,
            this.sbi_SpeedLabel,
            this.sbi_Speed,
            this.sbi_SpeedSeparator,
            this.sbi_Pause});
            this.stb_ScoreBoard.Location = new System.Drawing.Point(0, 440);
            this.stb_ScoreBoard.Name = "stb_ScoreBoard";
            this.stb_ScoreBoard.Size = new System.Drawing.Size(639, 22);
            this.stb_ScoreBoard.TabIndex = 0;
            this.stb_ScoreBoard.Text = "stb_ScoreBoard";
            // 
            // sbi_ScoreLabel
            // 
            this.sbi_ScoreLabel.Name = "sbi_ScoreLabel";
            this.sbi_ScoreLabel.Size = new System.Drawing.Size(93, 17);
            this.sbi_ScoreLabel.Text = "Текущий счет : ";
            // 
            // sbi_Score
            // 
            this.sbi_Score.Name = "sbi_Score";
            this.sbi_Score.Size = new System.Drawing.Size(35, 17);
            this.sbi_Score.Text = "score";
            // 
            // sbi_ScoreSeparator
            // 
            this.sbi_ScoreSeparator.Name = "sbi_ScoreSeparator";
            this.sbi_ScoreSeparator.Size = new System.Drawing.Size(28, 17);
            this.sbi_ScoreSeparator.Text = "   |   ";
            // 
            // sbi_SpeedLabel
            // 
            this.sbi_SpeedLabel.Name = "sbi_SpeedLabel";
            this.sbi_SpeedLabel.Size = new System.Drawing.Size(114, 17);
            this.sbi_SpeedLabel.Text = "Текущая скорость :";
            // 
            // sbi_Speed
            // 
            this.sbi_Speed.Name = "sbi_Speed";
            this.sbi_Speed.Size = new System.Drawing.Size(38, 17);
            this.sbi_Speed.Text = "speed";
            // 
            // sbi_SpeedSeparator
            // 
            this.sbi_SpeedSeparator.Name = "sbi_SpeedSeparator";
            this.sbi_SpeedSeparator.Size = new System.Drawing.Size(28, 17);
            this.sbi_SpeedSeparator.Text = "   |   ";
            // 
            // sbi_Pause
            // 
            this.sbi_Pause.Name = "sbi_Pause";
            this.sbi_Pause.Size = new System.Drawing.Size(185, 17);
            this.sbi_Pause.Text = "Pause On/Off - Нажмите пробел";
            // 
            // tmr_SnakeRun
            // 
            this.tmr_SnakeRun.Interval = 300;
            this.tmr_SnakeRun.Tick += new System.EventHandler(this.tmr_SnakeRun_Tick);
            // 
            // GameForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 462);
            this.Controls.Add(this.stb_ScoreBoard);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(655, 500);
            this.MinimumSize = new System.Drawing.Size(655, 500);
            this.Name = "GameForm";
            this.Text = "Игра \"Змейка\"";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GameForm_Paint);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.GameForm_PreviewKeyDown);
            this.stb_ScoreBoard.ResumeLayout(false);
            this.stb_ScoreBoard.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
