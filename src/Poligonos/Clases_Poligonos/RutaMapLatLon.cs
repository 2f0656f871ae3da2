/*
 * Holds one decimal latitude/longitude pair for a route map position.
 */
namespace SistemaLealtad.Poligonos.Clases_Poligonos
{
    public class RutaMapLatLon
    {
        public decimal latitud;
        public decimal longitud;
    }
}
