-- Categories of the expert customers and the credit accounts: the credit accounts, the scale
-- (the least 3-month purchase average of each category), the category of each customer and
-- its change log; and the points reports: points per invoice, and the local points of each
-- customer to compare with Mis Puntos.
-- In these functions p_tipo_cliente is 1 for an expert customer (its clienteid as the code) and
-- 2 for a credit account (its cuenta).

CREATE TABLE lealtad.cuentas_credito (
    cuenta            varchar(20) PRIMARY KEY,
    nombre_comercial  varchar(150) NOT NULL,
    direccion         varchar(250),
    telefono          varchar(50),
    activa            boolean NOT NULL DEFAULT true
);

CREATE TABLE lealtad.clasificaciones_clientes (
    codigo           serial PRIMARY KEY,
    descripcion      varchar(60) NOT NULL UNIQUE,
    promedio_minimo  numeric(14, 2) NOT NULL DEFAULT 0
);

CREATE TABLE lealtad.clasificacion_clientes_experto_credito (
    tipo_cliente      int NOT NULL,
    codigo_cliente    varchar(20) NOT NULL,
    clasificacion_id  int NOT NULL REFERENCES lealtad.clasificaciones_clientes,
    PRIMARY KEY (tipo_cliente, codigo_cliente)
);

CREATE TABLE lealtad.log_clasificacion_clientes (
    log_id                    serial PRIMARY KEY,
    fecha                     timestamp NOT NULL DEFAULT now(),
    tipo_cliente              int NOT NULL,
    codigo_cliente            varchar(20) NOT NULL,
    nombre_cliente            varchar(150),
    clasificacion_id          int NOT NULL REFERENCES lealtad.clasificaciones_clientes,
    codigo_empleado_autoriza  varchar(20) NOT NULL
);

-- The categories, from the lowest average up.
CREATE FUNCTION lealtad.fr_carga_clasificaciones_clientes_experto_credito()
RETURNS TABLE (codigo int, descripcion varchar) AS $$
    SELECT c.codigo, c.descripcion::varchar FROM lealtad.clasificaciones_clientes c
     ORDER BY c.promedio_minimo, c.codigo;
$$ LANGUAGE sql STABLE;

-- The scale as frmMantEscalaClasificacionExpertoCredito edits it.
CREATE FUNCTION lealtad.ft_carga_escala_clasificacion()
RETURNS TABLE (codigo int, descripcion varchar, promedio_minimo numeric) AS $$
    SELECT c.codigo, c.descripcion::varchar, c.promedio_minimo FROM lealtad.clasificaciones_clientes c
     ORDER BY c.promedio_minimo, c.codigo;
$$ LANGUAGE sql STABLE;

-- Saves one step of the scale: a new category when p_codigo is null, else changes it.
CREATE FUNCTION lealtad.ft_guardar_escala_clasificacion(p_codigo int, p_descripcion varchar, p_promedio_minimo numeric)
RETURNS int AS $$
DECLARE
    v_codigo int;
BEGIN
    IF p_codigo IS NULL THEN
        INSERT INTO lealtad.clasificaciones_clientes (descripcion, promedio_minimo)
        VALUES (p_descripcion, p_promedio_minimo) RETURNING codigo INTO v_codigo;
    ELSE
        UPDATE lealtad.clasificaciones_clientes SET descripcion = p_descripcion, promedio_minimo = p_promedio_minimo
         WHERE codigo = p_codigo RETURNING codigo INTO v_codigo;
    END IF;
    RETURN v_codigo;
END;
$$ LANGUAGE plpgsql;

-- The credit accounts (p_is_credito) or the expert customers, all or the active ones only, with
-- their category, their purchases' monthly average of the last 3 months and the category that
-- the scale suggests for it (0 and 'SIN CLASIFICAR' where there is none).
CREATE FUNCTION lealtad.ft_carga_detalle_clientes_experto_credito_clasificacion(p_todas boolean, p_is_credito boolean)
RETURNS TABLE (codigo varchar, tipo varchar, nombre varchar, clasificacion varchar, editar varchar,
               sugerencia varchar, promedio numeric, clasificacion_id int, sugerencia_id int) AS $$
    WITH c AS (
        SELECT cc.cuenta::varchar AS codigo, 2 AS tipo_cliente, cc.nombre_comercial::varchar AS nombre, cc.activa AS activo
          FROM lealtad.cuentas_credito cc
         WHERE p_is_credito
        UNION ALL
        SELECT cl.clienteid::varchar, 1, concat_ws(' ', cl.nombres, cl.apellido1, cl.apellido2)::varchar, cl.cliente_activo
          FROM lealtad.clientes cl
         WHERE NOT p_is_credito AND cl.tipo_cliente = 2
    ), p AS (
        SELECT c.*, round(coalesce((SELECT sum(f.total) FROM lealtad.facturas f
                                     WHERE NOT f.nula AND f.fechaemision >= current_date - interval '3 months'
                                       AND CASE WHEN c.tipo_cliente = 2 THEN f.cuentacredito = c.codigo
                                                ELSE f.expertoid::varchar = c.codigo END), 0) / 3, 2) AS promedio
          FROM c
         WHERE p_todas OR c.activo
    )
    SELECT p.codigo, CASE p.tipo_cliente WHEN 2 THEN 'Cliente Credito' ELSE 'Cliente Experto' END::varchar,
           p.nombre, coalesce(a.descripcion, 'SIN CLASIFICAR')::varchar, 'Editar'::varchar,
           coalesce(s.descripcion, 'SIN CLASIFICAR')::varchar, p.promedio, coalesce(a.codigo, 0), coalesce(s.codigo, 0)
      FROM p
      LEFT JOIN lealtad.clasificacion_clientes_experto_credito x ON x.tipo_cliente = p.tipo_cliente AND x.codigo_cliente = p.codigo
      LEFT JOIN lealtad.clasificaciones_clientes a ON a.codigo = x.clasificacion_id
      LEFT JOIN LATERAL (SELECT e.codigo, e.descripcion FROM lealtad.clasificaciones_clientes e
                          WHERE e.promedio_minimo <= p.promedio
                          ORDER BY e.promedio_minimo DESC LIMIT 1) s ON true
     ORDER BY p.nombre;
$$ LANGUAGE sql STABLE;

-- Sets a customer's category and logs who authorised it.
CREATE FUNCTION lealtad.ft_update_clasificacion_insert_log(p_tipo_cliente int, p_codigo_cliente varchar, p_clasificacion int,
    p_codigo_empleado_autoriza varchar, p_nombre_cliente varchar) RETURNS boolean AS $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM lealtad.clasificaciones_clientes WHERE codigo = p_clasificacion) THEN
        RAISE EXCEPTION 'No existe la clasificación %', p_clasificacion;
    END IF;
    INSERT INTO lealtad.clasificacion_clientes_experto_credito (tipo_cliente, codigo_cliente, clasificacion_id)
    VALUES (p_tipo_cliente, p_codigo_cliente, p_clasificacion)
    ON CONFLICT (tipo_cliente, codigo_cliente) DO UPDATE SET clasificacion_id = EXCLUDED.clasificacion_id;
    INSERT INTO lealtad.log_clasificacion_clientes (tipo_cliente, codigo_cliente, nombre_cliente, clasificacion_id, codigo_empleado_autoriza)
    VALUES (p_tipo_cliente, p_codigo_cliente, p_nombre_cliente, p_clasificacion, p_codigo_empleado_autoriza);
    RETURN true;
END;
$$ LANGUAGE plpgsql;

-- A customer's category changes, the latest first, with who authorised each.
CREATE FUNCTION lealtad.ft_consulta_log_clasificacion_cliente(p_tipo_cliente int, p_codigo_cliente varchar)
RETURNS TABLE (fecha timestamp, nombre varchar, clasificacion varchar) AS $$
    SELECT l.fecha, l.codigo_empleado_autoriza::varchar, c.descripcion::varchar
      FROM lealtad.log_clasificacion_clientes l
      JOIN lealtad.clasificaciones_clientes c ON c.codigo = l.clasificacion_id
     WHERE l.tipo_cliente = p_tipo_cliente AND l.codigo_cliente = p_codigo_cliente
     ORDER BY l.fecha DESC, l.log_id DESC;
$$ LANGUAGE sql STABLE;

-- The invoices of a branch in a date range that earned points, with the exclusive and the
-- expert customers who earned them.
CREATE FUNCTION lealtad.sp_rpt_detalle_puntos_acumulados_clientes_por_ventas(p_desde date, p_hasta date, p_sucursal varchar)
RETURNS TABLE (numerofactura varchar, fechaemision timestamp, cliente_exclusivo varchar, cliente_experto varchar,
               puntos_acumulados int) AS $$
    SELECT m.numerofactura::varchar, min(m.fecha_hora),
           string_agg(DISTINCT CASE WHEN c.tipo_cliente = 1 THEN concat_ws(' ', c.nombres, c.apellido1, c.apellido2) END, ', ')::varchar,
           string_agg(DISTINCT CASE WHEN c.tipo_cliente = 2 THEN concat_ws(' ', c.nombres, c.apellido1, c.apellido2) END, ', ')::varchar,
           sum(m.puntos)::int
      FROM lealtad.movimientos_puntos m
      JOIN lealtad.clientes c ON c.clienteid = m.clienteid
     WHERE m.sucursal = p_sucursal AND m.numerofactura IS NOT NULL AND m.puntos > 0
       AND m.fecha_hora::date BETWEEN p_desde AND p_hasta
     GROUP BY m.numerofactura
     ORDER BY 2, 1;
$$ LANGUAGE sql STABLE;

-- Every customer with its local points balance, to compare with Mis Puntos (puntos_mp is filled
-- by the caller from the service).
CREATE FUNCTION lealtad.ft_cargar_data_reporte_comparador_puntos()
RETURNS TABLE (cliente_id int, tipo_cliente varchar, tarjeta_id int, nombre varchar, cedula varchar, sucursal varchar,
               encontrado_mp boolean, puntos_mp int, encontrado_local boolean, puntos_local int) AS $$
    SELECT c.clienteid, CASE c.tipo_cliente WHEN 1 THEN 'Exclusivo' WHEN 2 THEN 'Experto' ELSE 'No Definido' END::varchar,
           c.tarjetaid, concat_ws(' ', c.nombres, c.apellido1, c.apellido2)::varchar, c.cedula::varchar, c.sucursal::varchar,
           c.sincronizado_con_mis_puntos, NULL::int, true,
           coalesce((SELECT sum(m.puntos) FROM lealtad.movimientos_puntos m WHERE m.clienteid = c.clienteid), 0)::int
      FROM lealtad.clientes c
     ORDER BY c.clienteid;
$$ LANGUAGE sql STABLE;
