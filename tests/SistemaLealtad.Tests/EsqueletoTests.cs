/*
 * Tests the afiliación and polígono classes against the database reached through the connection c.
 * One test checks how a city's undefined colonia is resolved. The other saves, reads and deletes a
 * polygon header. Ciudad finds or creates a city by name and is shared with the map and zone
 * tests.
 */
using SistemaLealtad.ClasesAfiliacion;
using SistemaLealtad.Poligonos.Clases_Poligonos;
using Xunit;

namespace SistemaLealtad.Tests
{
    public class EsqueletoTests
    {
        [Fact]
        public void ColoniaNoDefinidaDeUnaCiudadEsSiempreLaMisma()
        {
            using (var c = Bd.Conexion())
            {
                int ciudad = Ciudad(c, "ESQ-CIUDAD");
                var funciones = new FuncionesAfiliacion(c);
                // The assertions expect a positive id that a second call with the same city
                // returns unchanged.
                int colonia = funciones.RecuperaIdColoniaNoDefinida(ciudad);
                Assert.True(colonia > 0);
                Assert.Equal(colonia, funciones.RecuperaIdColoniaNoDefinida(ciudad));
                // -1 names no city, and the thrown message is expected to quote it as "ciudad -1".
                var error = Assert.Throws<System.Exception>(() => funciones.RecuperaIdColoniaNoDefinida(-1));
                Assert.Contains("ciudad -1", error.Message);
            }
        }

        [Fact]
        public void PoligonoNuevoGuardaEncabezadoYAvanzaElContador()
        {
            using (var c = Bd.Conexion())
            {
                // The largest next-id over every counter row, plus 1000, gives an id above what
                // any counter hands out next; counters at 57 and 120 give 1120.
                int id = System.Convert.ToInt32(Bd.Escalar(c, "select max(id_siguiente) + 1000 from poligonos.poligonos_tablas_id"));
                var poligono = new PoligonoProperties(c)
                {
                    Poligono_id = id,
                    NombrePoligono = "ESQ-ZONA",
                    ciudad_id = Ciudad(c, "ESQ-CIUDAD"),
                    Tipo = PoligonoProperties.TipoPoligono.Ciudad
                };
                Assert.True(poligono.InsertNewPoligono());
                // Saving with an explicit id is expected to move the 'poligonos' counter to id +
                // 1.
                Assert.Equal(id + 1L, System.Convert.ToInt64(Bd.Escalar(c, "select id_siguiente from poligonos.poligonos_tablas_id where nombre_table = 'poligonos'")));
                Assert.Equal("ESQ-ZONA", poligono.RecuperaNombrePoligono(id));
                // A polygon of type Ciudad is expected to carry no sector, so sector_id reads back
                // as DBNull.
                Assert.True(Bd.Escalar(c, "select sector_id from poligonos.poligonos where poligono_id = :p0::int", id.ToString()) is System.DBNull);
                Assert.False(poligono.ContienePuntos(id));
                Assert.True(poligono.DeletePoligonoSinPuntosGrabados(id));
            }
        }

        /// <summary>The id of a city of that name, made with its país and departamento if missing.</summary>
        internal static int Ciudad(Devart.Data.PostgreSql.PgSqlConnection c, string pNombre)
        {
            object id = Bd.Escalar(c, "select ciudadid from crm.paises_departamentos_ciudades where descripcion_ciudad = :p0", pNombre);
            if (id != null)
                return System.Convert.ToInt32(id);
            // Otherwise one statement inserts a país, a departamento under it and a ciudad under
            // that, all named pNombre, each CTE passing its generated id to the next.
            return System.Convert.ToInt32(Bd.Escalar(c,
                @"with p as (insert into crm.paises (nombrepais) values (:p0) returning paisid),
                       d as (insert into crm.paises_departamentos (nombre_departamento, paisid) select :p0, paisid from p returning departamentoid)
                  insert into crm.paises_departamentos_ciudades (descripcion_ciudad, departamentoid) select :p0, departamentoid from d returning ciudadid", pNombre));
        }
    }
}
