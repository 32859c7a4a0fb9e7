/*
 * Runs a form built from the command-line arguments until it closes.
 */
using System;
using System.Windows.Forms;

namespace TalleVia {
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.Run(new Update_Form(args));
        }
    }
}
