using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using SistemaLealtad.Clases;
using Xunit;

namespace SistemaLealtad.Tests
{
    /// <summary>The promotions of the marketing department and the calls a point of sale makes.</summary>
    public class PromocionesTests
    {
        static readonly Random Azar = new Random();
        static string Unico() { return "P" + Azar.Next(100000000, 999999999); }

        /// <summary>A current promotion enabled at the branch, with one product query and, if given, one client query.</summary>
        static int Promo(PgSqlConnection cn, int tipo, string sucursal, bool todos, string productos, string clientes = null)
        {
            int id = Convert.ToInt32(Bd.Escalar(cn, @"insert into lealtad.promociones (descripcion, fecha_desde, fecha_hasta, tipo_promocion, aplica_cualquier_cliente)
                values ('PRUEBA ' || :p0, current_date - 1, current_date + 1, :p1::int, :p2::boolean) returning promocionid", sucursal, tipo.ToString(), todos.ToString()));
            Bd.Escalar(cn, "insert into lealtad.promociones_detalle_productos (promocionid, query_string) values (:p0::int, :p1)", id.ToString(), productos);
            if (clientes != null)
                Bd.Escalar(cn, "insert into lealtad.promociones_detalle_clientes (promocionid, query_string) values (:p0::int, :p1)", id.ToString(), clientes);
            Bd.Escalar(cn, "select lealtad.sp_actualizar_estado_sucursal_promocion(:p0::int, null, :p1, true)", id.ToString(), sucursal);
            return id;
        }

        /// <summary>Runs pAccion, closing every MessageBox that it shows (PromocionEspecial calls MessageBox directly).</summary>
        static void CerrandoMensajes(Action pAccion)
        {
            var reloj = new Timer { Interval = 300 };
            reloj.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            reloj.Start();
            try { pAccion(); } finally { reloj.Stop(); }
        }

        [Fact]
        public void PuntoDeVentaPreguntaPorLaLiquidacionQueAplicaATodos()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10), codigo = Unico();
                var promocion = new Promocion(cn);
                Assert.False(promocion.HayPromoHabAplicaTodosLosClientes(suc));
                Promo(cn, 1, suc, true, "select '" + codigo + "' union select 'OTRO';");

                Assert.True(promocion.HayPromoHabAplicaTodosLosClientes(suc));
                Assert.True(promocion.PromoAplicaTodosClientesEsLiquidacion(suc));
                Assert.True(promocion.ProductoEstaEnAlgunaPromocionDeLiquidacion(codigo, suc));
                Assert.False(promocion.ProductoEstaEnAlgunaPromocionDeLiquidacion(Unico(), suc));
            }
        }

        [Fact]
        public void BolsonDaLasPromocionesDelClienteParaElProducto()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10), codigo = Unico();
                int id = Promo(cn, 3, suc, false, "select '" + codigo + "'", "select 77");
                var bolson = new BolsonProductoEnPromocion(cn, suc);

                Assert.Null(bolson.ProductoTienePromocion(codigo, 78, suc));
                var producto = bolson.ProductoTienePromocion(codigo, 77, suc);
                Assert.Equal(id, ((Promocion)producto.PromocionesAsociadas.Cast<Promocion>().Single()).PromocionID);
                Assert.Single(bolson.ProductoTienePromocion(codigo, 77, suc).PromocionesAsociadas);
            }
        }

        [Fact]
        public void BolsonGeneralCargaLosProductosDeLasPromocionesVigentes()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10), a = Unico(), b = Unico();
                var bolson = new BolsonProductoEnPromocionalesGeneral(cn, suc);
                Assert.False(bolson.CargarDetalleProductoPromocion());
                int p1 = Promo(cn, 2, suc, true, "select '" + a + "' union select '" + b + "'");
                int p2 = Promo(cn, 4, suc, true, "select '  " + b + "  '");

                Assert.True(bolson.CargarDetalleProductoPromocion());
                Assert.Equal(new[] { p1 }, bolson.ProductoTienePromocion(a).PromocionesAsociadas.Cast<Promocion>().Select(p => p.PromocionID));
                Assert.Equal(new[] { p1, p2 }, bolson.ProductoTienePromocion(b).PromocionesAsociadas.Cast<Promocion>().Select(p => p.PromocionID).OrderBy(x => x));
                Assert.Null(bolson.ProductoTienePromocion(Unico()));
            }
        }

        [Fact]
        public void PromocionEspecialSeConfiguraHabilitaYActivaPorSucursal()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10);
                int id = Convert.ToInt32(Bd.Escalar(cn, "insert into lealtad.promociones_especiales (descripcion) values (:p0) returning id", suc));
                var especial = new PromocionEspecialCompreXLleveYListas(cn);
                bool actualizada = false;

                CerrandoMensajes(() => actualizada = especial.ActualizarDatosConfiguraciónPromoción(3, "select 'A'", 1, 50.5m, "select 'B'", id));
                Assert.True(actualizada);
                Assert.True(especial.Habilitar_DeshabilitarPromo(id, true));
                Assert.True(especial.RecuperarRegistro(id));
                Assert.Equal(new object[] { 3, "select 'A'", 1, "select 'B'", 50.5m, true },
                             new object[] { especial.CantidadX, especial.QueryListaA, especial.CantidadY, especial.QueryListaB, especial.PorcentajeDescuento, especial.Habilitada });
                Assert.False(especial.PromocionActivaEnSucursal(suc, id));
                Assert.True(especial.HabilitarDeshabilitarPromocionEspecialEnSucursal(id, " " + suc + " ", true));
                Assert.True(especial.PromocionActivaEnSucursal(suc, id));
            }
        }
    }
}
