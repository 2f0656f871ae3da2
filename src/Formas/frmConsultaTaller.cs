using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Busqueda de talleres por nombre, colonia o ciudad. Returns OK with the chosen workshop as
    /// the active row of grdDetalle (column tallerid).
    /// </summary>
    public class frmConsultaTaller : frmBusqueda
    {
        public frmConsultaTaller(PgSqlConnection pConnection)
            : base(pConnection, "Busqueda de Talleres", "Nombre del taller, colonia o ciudad", "Seleccione un taller de la lista.",
                   @"select t.tallerid, t.nombretaller,
                                   coalesce(co.nombre_colonia, t.colonia_digitada) as colonia,
                                   ci.descripcion_ciudad as ciudad,
                                   concat_ws(' ', t.calle, t.avenida, t.direccion_calle1) as direccion
                            from lealtad.talleres t
                                 left join lealtad.direcciones_ciudades_barrios_colonias co on co.coloniaid = t.coloniaid and not co.no_definida
                                 left join crm.paises_departamentos_ciudades ci on ci.ciudadid = t.ciudadid
                            where t.nombretaller ilike '%' || :texto || '%'
                               or coalesce(co.nombre_colonia, t.colonia_digitada) ilike '%' || :texto || '%'
                               or ci.descripcion_ciudad ilike '%' || :texto || '%'
                            order by t.nombretaller")
        {
            CargarDatos();
        }
    }
}
