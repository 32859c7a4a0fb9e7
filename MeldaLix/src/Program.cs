/*
 * Opens the Popis2 entry form and runs the message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace MeldaLix {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new MeldaLix.View.Popis2());
        }
    }
}
