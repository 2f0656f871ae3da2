/*
 * These tests load shared Core classes (loyalty customer, workshop, geography names, branch,
 * product, MisPuntos proxy) from rows each test inserts on a live connection. Each test seeds the
 * rows it needs with SQL through Bd.Escalar, keyed by a random number from Unico. It then calls
 * the class's lookup and checks the properties it fills. Several tests also check the not-found
 * case: a false return, a zero, or an exception.
 */
using System;
using Core.Lealtad.Clases;
using Galnelin.Core;
using Galnelin.Core.Lealtad.Clases;
using Galnelin.Core.Posteo_Puntos_Lealtad_Local;
using Xunit;

namespace SistemaLealtad.Tests
{
    /// <summary>The company's shared classes, each on rows of its own.</summary>
    public class CompaniaTests
    {
        /// <summary>
        /// A single shared Random is used, so back-to-back calls do not repeat a seed.
        /// </summary>
        static readonly Random Azar = new Random();
        /// <summary>
        /// Next(200000000) returns 0 to 199999999, so codes range from 700000000 to 899999999,
        /// which fits the int casts in the SQL.
        /// </summary>
        static string Unico() { return (700000000 + Azar.Next(200000000)).ToString(); }

        [Fact]
        public void ClientePorTarjetaConSuTipoYSusPuntos()
        {
            using (var cn = Bd.Conexion())
            {
                string tarjeta = Unico();
                // tipo_cliente 2 is expected back as Cliente_Experto.
                object id = Bd.Escalar(cn, "insert into lealtad.clientes (tarjetaid, tipo_cliente, nombres, apellido1) values (:p0::int, 2, 'ANA', 'PAZ') returning clienteid", tarjeta);
                // The movements are +100 and −30 now, and +1000 thirteen months ago.
                Bd.Escalar(cn, @"insert into lealtad.movimientos_puntos (clienteid, puntos, fecha_hora) values
                                 (:p0::int, 100, now()), (:p0::int, -30, now()), (:p0::int, 1000, now() - interval '13 months')", id.ToString());

                var cliente = new ClienteLealtad(cn);
                cliente.RecuperarRegistroBuscarPorTarjeta(Convert.ToInt32(tarjeta));

                Assert.True(cliente.Recuperado);
                Assert.Equal(ClienteLealtad.TipoCliente_Lealtad.Cliente_Experto, cliente.Tipo_Cliente);
                // The total counts every movement: 100 − 30 + 1000 = 1070.
                Assert.Equal(1070, cliente.DevuelvePuntosAcumulados(Program.Sucursal));
                // The last month counts the 100 but not the −30, per this expected value.
                Assert.Equal(100, cliente.DevuelvePuntosAcumuladosUltimoMes(1));
                // The 12-month average is 100 / 12 ≈ 8.33, compared to two decimal places.
                Assert.Equal(100m / 12, cliente.DevuelvePromedioPuntosAcumulados(12), 2);
                // An unknown card such as -1 gives false.
                Assert.False(new ClienteLealtad(cn).RecuperarRegistroBuscarPorTarjeta(-1));
            }
        }

        [Fact]
        public void TallerDelExpertoConSuDireccion()
        {
            using (var cn = Bd.Conexion())
            {
                string u = Unico();
                // Builds the country → department → city → colonia chain that the workshop's
                // address is assembled from.
                object pais = Bd.Escalar(cn, "insert into crm.paises (nombrepais) values ('PAIS ' || :p0) returning paisid", u);
                object depto = Bd.Escalar(cn, "insert into crm.paises_departamentos (nombre_departamento, paisid) values ('DEPTO ' || :p0, :p1::int) returning departamentoid", u, pais.ToString());
                object ciudad = Bd.Escalar(cn, "insert into crm.paises_departamentos_ciudades (descripcion_ciudad, departamentoid) values ('CIUDAD ' || :p0, :p1::int) returning ciudadid", u, depto.ToString());
                object colonia = Bd.Escalar(cn, "insert into lealtad.direcciones_ciudades_barrios_colonias (nombre_colonia, ciudadid) values ('COLONIA ' || :p0, :p1::int) returning coloniaid", u, ciudad.ToString());
                object taller = Bd.Escalar(cn, @"insert into lealtad.talleres (nombretaller, ciudadid, coloniaid, calle, latitud, longitud, servicios_disponibles)
                                                 values ('TALLER ' || :p0, :p1::int, :p2::int, 'CALLE 5', 14.1, -87.2, '{1,3}') returning tallerid", u, ciudad.ToString(), colonia.ToString());
                // The workshop's phone number is expected back in Telefonos.
                Bd.Escalar(cn, "insert into lealtad.talleres_telefonos (tallerid, telefono) values (:p0::int, '2234-0000')", taller.ToString());
                object cliente = Bd.Escalar(cn, "insert into lealtad.clientes (tipo_cliente, nombres) values (2, 'LUIS') returning clienteid");
                // Links expert customer LUIS to the workshop, which is how
                // RecuperaTallerIdClienteExperto finds it.
                Bd.Escalar(cn, "insert into lealtad.talleres_miembros (tallerid, cliente_experto_id) values (:p0::int, :p1::int)", taller.ToString(), cliente.ToString());

                var t = new TallerClienteExperto(cn);
                int tallerId = t.RecuperaTallerIdClienteExperto(Convert.ToInt32(cliente));

                Assert.Equal(Convert.ToInt32(taller), tallerId);
                Assert.True(t.RecuperarRegistro(tallerId));
                // The address joins street, colonia, city and department with commas; the country
                // is not included.
                Assert.Equal("CALLE 5, COLONIA " + u + ", CIUDAD " + u + ", DEPTO " + u, t.DireccionCompleta);
                Assert.Equal(Convert.ToInt32(pais), t.PaisID);
                Assert.Equal(14.1, t.Latitud);
                Assert.Equal("{1,3}", t.Servicios_disponibles);
                Assert.Equal("2234-0000", t.Telefonos);
                // A customer with no workshop gives 0.
                Assert.Equal(0, t.RecuperaTallerIdClienteExperto(-1));
            }
        }

        [Fact]
        public void NombresDeLaGeografia()
        {
            using (var cn = Bd.Conexion())
            {
                string u = Unico();
                object pais = Bd.Escalar(cn, "insert into crm.paises (nombrepais) values ('PAIS ' || :p0) returning paisid", u);
                object depto = Bd.Escalar(cn, "insert into crm.paises_departamentos (nombre_departamento, paisid) values ('DEPTO ' || :p0, :p1::int) returning departamentoid", u, pais.ToString());
                object ciudad = Bd.Escalar(cn, "insert into crm.paises_departamentos_ciudades (descripcion_ciudad, departamentoid) values ('CIUDAD ' || :p0, :p1::int) returning ciudadid", u, depto.ToString());
                // A sector sits between the city and the colonia; the colonia stores both ids.
                object sector = Bd.Escalar(cn, "insert into lealtad.direccion_barrios_sectores (nombre_sector, ciudadid) values ('SECTOR ' || :p0, :p1::int) returning sectorid", u, ciudad.ToString());
                object colonia = Bd.Escalar(cn, "insert into lealtad.direcciones_ciudades_barrios_colonias (nombre_colonia, sectorid, ciudadid) values ('COLONIA ' || :p0, :p1::int, :p2::int) returning coloniaid", u, sector.ToString(), ciudad.ToString());

                var direcciones = new DireccionesCRM(cn);
                Assert.Equal("PAIS " + u, direcciones.RecuperarNombrePais(Convert.ToInt32(pais)));
                Assert.Equal("DEPTO " + u, direcciones.RecuperaNombreDepto(Convert.ToInt32(depto)));
                Assert.Equal("CIUDAD " + u, direcciones.RecuperaNombreCiudad(Convert.ToInt32(ciudad)));
                Assert.Equal("SECTOR " + u, direcciones.RecuperaNombreSector(Convert.ToInt32(sector)));
                var col = new Colonia(cn);
                Assert.True(col.RecuperarRegistro(Convert.ToInt32(colonia)));
                Assert.Equal("COLONIA " + u, col.Colonia_nombre);
            }
        }

        [Fact]
        public void CoordenadasDeLaSucursal()
        {
            using (var cn = Bd.Conexion())
            {
                // Branch and product codes are "T" followed by the random number.
                string codigo = "T" + Unico();
                Bd.Escalar(cn, "insert into public.localidades (sucursal, descripcion, latitud, longitud) values (:p0, 'CENTRO', 14.0723, -87.1921)", codigo);
                var sucursal = new Sucursal(cn);
                Assert.True(sucursal.RecuperarRegistro(codigo));
                Assert.Equal("CENTRO", sucursal.Descripcion);
                // Latitude and longitude come back as decimals with their full precision.
                Assert.Equal(14.0723m, sucursal.Latitud);
                Assert.Equal(-87.1921m, sucursal.Longitud);
            }
        }

        [Fact]
        public void ProductoInhabilitado()
        {
            using (var cn = Bd.Conexion())
            {
                string codigo = "T" + Unico();
                Bd.Escalar(cn, "insert into public.productos (codigoproducto, descripcion, inhabilitado) values (:p0, 'FILTRO', true)", codigo);
                var producto = new Producto(cn);
                producto.RecuperarRegistro(codigo);
                Assert.True(producto.Recuperado);
                Assert.True(producto.ProductoInhabilitado);
                Assert.Equal("FILTRO", producto.Descripcion);
                // An unknown product code gives false.
                Assert.False(producto.RecuperarRegistro(codigo + "X"));
            }
        }

        [Fact]
        public void MisPuntosAcreditaUnaVezPorSolicitud()
        {
            using (var cn = Bd.Conexion())
            {
                string cliente = Unico();
                var proxy = new MisPuntosProxy(cn, Program.Sucursal);
                Assert.True(proxy.AcreditarPuntos("PAD_" + cliente, "50", "1", cliente, MisPuntosLocal.TipoDocumento.PremioDirecto, MisPuntosLocal.ConceptoAcreditacionPuntos.Ninguno));
                // The same request id (PAD_ plus the customer) is sent a second time. It also
                // returns true, but the balance stays at 50, so points are credited only once.
                Assert.True(proxy.AcreditarPuntos("PAD_" + cliente, "50", "1", cliente, MisPuntosLocal.TipoDocumento.PremioDirecto, MisPuntosLocal.ConceptoAcreditacionPuntos.Ninguno));
                Assert.Equal(50, proxy.ConsultaPuntos(cliente));
            }
        }

        [Fact]
        public void MisPuntosAfiliaUnaTarjetaEmitidaYDaSuTipo()
        {
            using (var cn = Bd.Conexion())
            {
                string tarjeta = Unico();
                var proxy = new MisPuntosProxy(cn, Program.Sucursal);
                // Before the card exists in mispuntos.tarjetas, its type lookup throws
                // InvalidOperationException and affiliation fails.
                Assert.Throws<InvalidOperationException>(() => proxy.RecuperarTipoTarjetaWS(Convert.ToInt32(tarjeta)));
                Assert.False(Afiliar(proxy, tarjeta));

                // Issuing the card with tipo_cliente 1 makes it Exclusivo.
                Bd.Escalar(cn, "insert into mispuntos.tarjetas (tarjetaid, tipo_cliente) values (:p0::int, 1)", tarjeta);
                Assert.Equal(ClienteLealtad.TipoCliente_Lealtad.Exclusivo, proxy.RecuperarTipoTarjetaWS(Convert.ToInt32(tarjeta)));
                Assert.True(Afiliar(proxy, tarjeta));
                // A second affiliation of the same card is refused.
                Assert.False(Afiliar(proxy, tarjeta));
            }
        }

        /// <summary>
        /// Affiliates the card with fixed personal data, so only the card number varies between
        /// calls.
        /// </summary>
        static bool Afiliar(MisPuntosProxy proxy, string tarjeta)
        {
            return proxy.AfiliarNuevoCliente(Convert.ToInt32(tarjeta), "ANA", "PAZ", "", "0801", new DateTime(1990, 5, 1), "ana@x.hn", "F",
                "HONDURAS", "FRANCISCO MORAZAN", "TEGUCIGALPA", "CENTRO", "MECANICO", "", "9999-0000", "", "");
        }
    }
}
