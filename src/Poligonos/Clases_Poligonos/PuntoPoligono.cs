/*
 * Holds one polygon vertex: the owning polygon id and its double coordinates.
 */
using System;

namespace SistemaLealtad.Poligonos.Clases_Poligonos
{
    public class PuntoPoligono
    {
        public Int32 PoligonoId;
        public double Latitud;
        public double Longitud;
    }
}
