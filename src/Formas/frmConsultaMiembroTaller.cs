using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Busqueda de clientes expertos por nombre, identidad o tarjeta. Returns OK with the chosen
    /// member as the active row of grdDetalle (column clienteid).
    /// </summary>
    public class frmConsultaMiembroTaller : frmBusqueda
    {
        public frmConsultaMiembroTaller(PgSqlConnection pConnection)
            : base(pConnection, "Busqueda de Clientes Expertos", "Nombre, identidad o tarjeta del cliente", "Seleccione un cliente de la lista.",
                   @"select c.clienteid, c.tarjetaid,
                                   concat_ws(' ', c.nombres, c.apellido1, c.apellido2) as nombre,
                                   c.cedula,
                                   (select string_agg(t.nombretaller, ', ')
                                      from lealtad.talleres_miembros m
                                           join lealtad.talleres t on t.tallerid = m.tallerid
                                     where m.cliente_experto_id = c.clienteid) as taller
                            from lealtad.clientes c
                            where c.tipo_cliente = 2
                              and (concat_ws(' ', c.nombres, c.apellido1, c.apellido2) ilike '%' || :texto || '%'
                                   or c.cedula ilike '%' || :texto || '%'
                                   or c.tarjetaid::varchar = :texto)
                            order by 3")
        {
            CargarDatos();
        }
    }
}
