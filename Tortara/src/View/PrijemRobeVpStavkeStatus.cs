using System.Data;
using System.Windows.Forms;

namespace Tortara.View
{
    /// <summary>
    /// Razlike na prijemu VP dokumenta: isti ekran kao PrijemRobeMpStavkeStatus, sa kolonom TP;
    /// izbor stavke vraća je u PrijemRobeVpStavkeOnLine, katanac ipak zaključava dokument.
    /// </summary>
    public class PrijemRobeVpStavkeStatus : PrijemRobeMpStavkeStatus
    {
        public PrijemRobeVpStavkeStatus(Form oIzdStavke, DataTable dt_) : base(oIzdStavke, dt_)
        {
            kolone = new string[] { "Šifra", "Barkod", "TP", "Naziv", "Treb", "Prim", " ", "JM" };
        }

        protected override void izaberiURoditelju(Form roditelj, string sifra)
        {
            // roditelj must be a PrijemRobeVpStavkeOnLine, or this cast throws.
            ((PrijemRobeVpStavkeOnLine)roditelj).izaberiStavku(sifra);
        }

        protected override void zakljucajURoditelju(Form roditelj)
        {
            ((PrijemRobeVpStavkeOnLine)roditelj).ipakZakljucaj = true;
        }
    }
}
