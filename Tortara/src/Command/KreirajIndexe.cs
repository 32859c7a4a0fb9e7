namespace Tortara.Command
{
    /// <summary>
    /// Created by Sinhronizacija; no member of it is called (the indexes are made when the
    /// database is prepared for the device).
    /// </summary>
    public class KreirajIndexe
    {
    }
}
