using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad.Clases;
using SistemaLealtad.Datasets;
using SistemaLealtad.Formas;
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

        /// <summary>A control or other private field of a form.</summary>
        static T C<T>(object forma, string campo)
        {
            return (T)forma.GetType().GetField(campo, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        /// <summary>Runs a form's private handler, as its button or grid would.</summary>
        static void Clic(object forma, string metodo, object e = null)
        {
            forma.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { forma, e ?? EventArgs.Empty });
        }

        /// <summary>Runs pAccion, answering with pRespuesta the modal dialog of type T that it opens.</summary>
        static void Respondiendo<T>(Action<T> pRespuesta, Action pAccion) where T : Form
        {
            var reloj = new Timer { Interval = 300 };
            reloj.Tick += (s, e) =>
            {
                T dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (dialogo != null) { reloj.Stop(); pRespuesta(dialogo); }
            };
            reloj.Start();
            try { pAccion(); } finally { reloj.Stop(); }
        }

        static object Columna(PgSqlConnection cn, string columna, int id)
        {
            return Bd.Escalar(cn, "select " + columna + " from lealtad.promociones where promocionid = :p0::int", id.ToString());
        }

        [Fact]
        public void ListaYMuestraUnaPromocion()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10);
                int id = Promo(cn, 1, suc, true, "select 'A1'");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                forma.Show();

                Assert.Contains(C<dsPromociones>(forma, "dsPromociones1").Promociones.Rows.Cast<System.Data.DataRow>(), r => (int)r["promocionid"] == id);
                forma.GetType().GetMethod("CargarPromocion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { id });
                Assert.Equal("PRUEBA " + suc, C<UltraTextEditor>(forma, "txtDescripcion").Value);
                Assert.Equal("select 'A1'", C<dsPromociones>(forma, "dsPromociones1").Productos.Rows[0]["query_string"]);
                Bd.Mensajes.Clear();
                forma.GetType().GetMethod("CargarPromocion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { -5 });
                Assert.Contains("Error: No se pudo recuperar la promoción No. -5", Bd.Mensajes);
                forma.Close();
            }
        }

        [Fact]
        public void AgregaUnaPromocionCompreXLleveZConSuHoraDeInicio()
        {
            using (var cn = Bd.Conexion())
            {
                var forma = new frmAgregarNuevaPromocion(cn);
                forma.Show();
                string desc = "NUEVA " + Unico();
                C<UltraTextEditor>(forma, "txtDescripcion").Value = desc;
                C<UltraCombo>(forma, "cmbTipoPromocion").Value = 4;
                C<UltraNumericEditor>(forma, "txtCompreXUnidades").Value = 2;
                C<UltraTextEditor>(forma, "txtCodigoProductoQuery").Value = "select 'A1'";
                C<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(forma, "txtHoraInicio").Value = "08:30:00";
                Bd.Respuesta = DialogResult.Yes;
                Clic(forma, "cmdGuardar_Click");

                Assert.Equal(DialogResult.OK, forma.DialogResult);
                Assert.Equal(desc, Columna(cn, "descripcion", forma.IDPromocionCreada));
                Assert.Equal("2|select 'A1'|08:30:00", Columna(cn, "compre_x_unidades || '|' || codigoproductos_query || '|' || hora_inicio", forma.IDPromocionCreada));
                forma.Close();
            }
        }

        [Fact]
        public void ModificaUnaPromocionConservandoSusDias()
        {
            using (var cn = Bd.Conexion())
            {
                int id = Promo(cn, 6, Unico().Substring(0, 10), true, "select 'A1'");
                Bd.Escalar(cn, "update lealtad.promociones set multiplica_puntos_dias_semana = '{1,3}' where promocionid = :p0::int", id.ToString());
                var forma = new frmModificarPromocion(cn, id);
                forma.Show();
                C<UltraTextEditor>(forma, "txtDescripcion").Value = "CAMBIADA";
                C<UltraNumericEditor>(forma, "txtMultiplicadorPuntos").Value = 2.5;
                Bd.Respuesta = DialogResult.Yes;
                Clic(forma, "cmdGuardar_Click");

                Assert.Equal(DialogResult.OK, forma.DialogResult);
                Assert.Equal("CAMBIADA|2.50|{1,3}", Columna(cn, "descripcion || '|' || multiplicador_puntos || '|' || multiplica_puntos_dias_semana::text", id));
                forma.Close();
            }
        }

        [Fact]
        public void BorraUnaPromocion()
        {
            using (var cn = Bd.Conexion())
            {
                int id = Promo(cn, 2, Unico().Substring(0, 10), true, "select 'A1'", "select 1");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                forma.Show();
                forma.GetType().GetMethod("CargarPromocion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { id });
                Bd.Respuesta = DialogResult.Yes;
                Clic(forma, "cmdBorrarPromocion_Click");

                Assert.Null(Columna(cn, "promocionid", id));
                Assert.Equal(0L, Bd.Escalar(cn, "select count(*) from lealtad.promociones_detalle_clientes where promocionid = :p0::int", id.ToString()));
                Assert.DoesNotContain(C<dsPromociones>(forma, "dsPromociones1").Promociones.Rows.Cast<System.Data.DataRow>(), r => (int)r["promocionid"] == id);
                forma.Close();
            }
        }

        [Fact]
        public void AgregaModificaYBorraLosQuerysDeProductosYClientes()
        {
            using (var cn = Bd.Conexion())
            {
                int id = Promo(cn, 3, Unico().Substring(0, 10), false, "select 'A1'");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                forma.Show();
                forma.GetType().GetMethod("CargarPromocion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { id });
                string consulta = "select count(*) || max(query_string) from lealtad.promociones_detalle_productos where promocionid = :p0::int";
                UltraGrid productos = C<UltraGrid>(forma, "grdProductos"), clientes = C<UltraGrid>(forma, "grdClientes");
                Action<frmAgregarNuevoQuery> escribir = q => { q.txtDetalleQuery.Value = "select 'B2'\r\nunion select 'C3'"; Clic(q, "cmdAceptar_Click"); };

                Respondiendo(escribir, () => Clic(forma, "cmdAgregarQueryProductos_Click"));
                Assert.Equal("2select 'B2'  union select 'C3'", Bd.Escalar(cn, consulta, id.ToString()));
                Respondiendo<frmModificarQuery>(q => { q.txtDetalleQuery.Value = "select 'D4'"; Clic(q, "cmdAceptar_Click"); },
                    () => Clic(forma, "grdProductos_ClickCellButton", new CellEventArgs(productos.Rows[1].Cells["modificar"])));
                Assert.Equal("2select 'D4'", Bd.Escalar(cn, consulta, id.ToString()));
                Bd.Respuesta = DialogResult.Yes;
                Clic(forma, "grdProductos_ClickCellButton", new CellEventArgs(productos.Rows[1].Cells["borrar"]));
                Assert.Equal("1select 'A1'", Bd.Escalar(cn, consulta, id.ToString()));

                Respondiendo(escribir, () => Clic(forma, "cmdAgregarQueryClientes_Click"));
                Assert.Equal("select 'B2'  union select 'C3'", clientes.Rows[0].Cells["query_string"].Value);
                Clic(forma, "grdClientes_ClickCellButton", new CellEventArgs(clientes.Rows[0].Cells["borrar"]));
                Assert.Equal(0L, Bd.Escalar(cn, "select count(*) from lealtad.promociones_detalle_clientes where promocionid = :p0::int", id.ToString()));
                forma.Close();
            }
        }

        [Fact]
        public void ProbarQueryMuestraSusFilasYSoloAceptaSelect()
        {
            using (var cn = Bd.Conexion())
            {
                var dialogo = new frmAgregarNuevoQuery(cn);
                C<UltraCheckEditor>(dialogo, "chkShowQueryResults").Checked = true;
                dialogo.txtDetalleQuery.Value = "select 'X' union select 'Y'";
                Clic(dialogo, "cmdTestQuery_Click");
                var resultados = Application.OpenForms.OfType<frmShowQueryResults>().Last();
                Assert.Equal(2, resultados.dtResultados.Rows.Count);
                resultados.Close();

                Bd.Mensajes.Clear();
                dialogo.txtDetalleQuery.Value = "delete from lealtad.promociones";
                Clic(dialogo, "cmdAceptar_Click");
                Assert.Equal(new[] { "Error: Solo se pueden ejecutar sentencias SELECT." }, Bd.Mensajes);
                Assert.NotEqual(DialogResult.OK, dialogo.DialogResult);
            }
        }

        [Fact]
        public void HabilitaLaPromocionEnUnaSucursalYSusBanderas()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10);
                Bd.Escalar(cn, "insert into public.localidades (sucursal, descripcion) values (:p0, :p1)", suc, "SUCURSAL " + suc);
                int id = Promo(cn, 3, Unico().Substring(0, 10), false, "select 'A1'");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                forma.Show();
                forma.GetType().GetMethod("CargarPromocion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, new object[] { id });
                UltraGridRow fila = C<UltraGrid>(forma, "grdSucursales").Rows.Cast<UltraGridRow>().Single(f => (string)f.Cells["sucursal"].Value == suc);
                fila.Cells["habilitada"].Value = true;
                Clic(forma, "grdSucursales_AfterCellUpdate", new CellEventArgs(fila.Cells["habilitada"]));
                Assert.Equal(true, Bd.Escalar(cn, "select habilitada from lealtad.promociones_sucursales where promocionid = :p0::int and sucursal = :p1", id.ToString(), suc));

                C<UltraCheckEditor>(forma, "chkAplicaCualquierFormaPago").Checked = true;
                C<UltraCheckEditor>(forma, "chkAplicaAtodosLosClientes").Checked = true;
                Assert.Equal("true|true", Columna(cn, "aplica_cualquier_forma_pago || '|' || aplica_cualquier_cliente", id));
                Assert.False(C<UltraGrid>(forma, "grdClientes").Enabled);
                forma.Close();
            }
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
