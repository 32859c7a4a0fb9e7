using System;
using System.Windows.Forms;

namespace Tortara.View
{
    /// <summary>
    /// The list grid of RobaSelektor, RobaSelektorMP and KontrolaPorucivanjePoNazivu. Mono's DataGrid ends the edit
    /// of its list when it is left, and these grids have no list before the first search: an empty
    /// one is left without it.
    /// </summary>
    class Lista : DataGrid
    {
        protected override void OnLeave(EventArgs e)
        {
            if (DataSource != null) base.OnLeave(e);
        }
    }

    /// <summary>
    /// The grid of the forms whose KeyPress handler acts on Enter (Popis2, KupacSelektor, NalogGP,
    /// Spisak, TrebovanjeKupcaIzlog, IzdavanjeRobeStavke, IzdavanjeRobeStavkeStatus, PrijemRobeMpStavkeStatus,
    /// PrijemRobeVpStavkeOnLine, PrijemRobeMpStavkeOnLine, BarkodPridruzivanje, IzdavanjeRobeDok240C,
    /// PrijemRobeVpOnLine, PrijemRobeMpOnLine). Mono's DataGrid keeps Enter for itself, so its KeyPress never
    /// sees it; here Enter on the grid reaches KeyPress, as on the device's grid.
    /// </summary>
    class ListaSaEnterom : Lista
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Enter)
                return base.ProcessCmdKey(ref msg, keyData);
            OnKeyPress(new KeyPressEventArgs('\r'));
            return true;
        }
    }
}
