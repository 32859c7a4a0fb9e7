namespace Tortara.Command
{
    /// <summary>
    /// Created by Sinhronizacija; no member of it is called (duplicates are removed when the
    /// database is prepared for the device).
    /// </summary>
    public class ObrisiLosePodatke
    {
    }
}
