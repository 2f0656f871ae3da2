/*
 * Holds one decimal latitude/longitude pair for a polygon map position.
 */
namespace SistemaLealtad.Poligonos.Clases_Poligonos
{
    public class PoligonosMapLatLon
    {
        public decimal latitud;
        public decimal longitud;
    }
}
