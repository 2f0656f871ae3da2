namespace SistemaLealtad.Poligonos
{
    /// <summary>
    /// One point as public, mutable latitude and longitude doubles.
    /// </summary>
    public class CoordenadaD
    {
        public double latitud;
        public double longitud;

        /// <summary>
        /// New points start at 0.0, 0.0.
        /// </summary>
        public CoordenadaD()
        {
            this.latitud = 0.0;
            this.longitud = 0.0;
        }
    }
}
