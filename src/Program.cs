/*
 * Enables visual styles and runs GameForm's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Game_Snake {
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GameForm());
        }
    }
}
