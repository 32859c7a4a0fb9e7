using System;
using System.Collections;
using System.Windows.Forms;

namespace LorviTia
{
    static class Program
    {
        /// <summary>
        /// Bez argumenata program radi interaktivno; sa osam argumenata (posao, objekat ili
        /// komercijalista, broj dana, deviceID, D/N, izlazni folder, 0/1, baza) radi bez korisnika.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new MainScreen(new ArrayList(args)));
        }
    }
}
